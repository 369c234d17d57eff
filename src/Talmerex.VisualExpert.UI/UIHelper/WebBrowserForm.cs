/*
 * Embedded WinForms browser that loads one page at a time synchronously. It starts a GET or POST
 * navigation, then spins Application.DoEvents on the calling thread until the page finishes or a
 * deadline passes. OnDocumentCompleted is attached only for the length of each wait and records
 * the page's HTML source and body text into fields that GetText and GetInnerText return
 * afterwards. Each wait first blanks the control and clears those fields. Afterwards it detaches
 * the handler and goes back to about:blank, so the next call starts from an idle browser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    internal sealed class WebBrowserForm : WebBrowser
    {
        bool requestCompleted;
        string text;
        string innerText;

        internal WebBrowserForm()
        {
            this.AllowNavigation = true;
            this.AllowWebBrowserDrop = false;
            this.Dock = DockStyle.Fill;
            this.IsWebBrowserContextMenuEnabled = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(20, 20);
            this.Name = "this";
            this.ScriptErrorsSuppressed = true;
            this.ScrollBarsEnabled = false;
            this.Size = new System.Drawing.Size(292, 266);
            this.TabIndex = 0;
            this.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.WebBrowserShortcutsEnabled = false;
        }

        internal bool BrowseAndWait(Uri url, int secondsToWait)
        {
            // The reset to about:blank and the Stop happen before the handler is attached, so the
            // completion of this reset cannot count as the requested page.
            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();
            requestCompleted = false;
            text = String.Empty;
            innerText = String.Empty;
            // The deadline is in wall-clock time; for example, secondsToWait 30 gives now plus 30
            // seconds, and the loop checks it on each pass.
            DateTime endTime = DateTime.Now.AddSeconds(secondsToWait);

            DocumentCompleted += OnDocumentCompleted;

            Url = url;
            Application.DoEvents();
            while (!requestCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;

                if (endTime < DateTime.Now)
                {
                    DocumentCompleted -= OnDocumentCompleted;
                    Stop();
                    Application.DoEvents();
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    text = String.Empty;
                    return false;
                }

                Application.DoEvents();
            }

            // The handler is detached before the control goes back to about:blank, so the blank
            // page's completion cannot overwrite the captured text.
            DocumentCompleted -= OnDocumentCompleted;
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();

            return requestCompleted;
        }

        internal bool PostAndWait(Uri url, byte[] postData, string additionalHeaders, int secondsToWait)
        {
            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();
            requestCompleted = false;
            text = String.Empty;
            innerText = String.Empty;
            DateTime endTime = DateTime.Now.AddSeconds(secondsToWait);

            DocumentCompleted += OnDocumentCompleted;

            // Passing post data makes this navigation a POST, and the empty frame name loads the
            // response into the control itself.
            Navigate(url, "", postData, additionalHeaders);

            Application.DoEvents();
            while (!requestCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;

                if (endTime < DateTime.Now)
                {
                    DocumentCompleted -= OnDocumentCompleted;
                    Stop();
                    Application.DoEvents();
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    text = String.Empty;
                    innerText = String.Empty;
                    return false;
                }

                Application.DoEvents();
            }

            DocumentCompleted -= OnDocumentCompleted;
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();

            return requestCompleted;
        }

        private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted fires once per frame, so only the event that finds the whole
            // control Complete ends the wait.
            if (this.ReadyState != WebBrowserReadyState.Complete)
                return;
            requestCompleted = true;
            text = this.DocumentText;
            // Empty if the loaded document has no body.
            innerText = (this.Document != null && this.Document.Body != null) ? this.Document.Body.InnerText : String.Empty;
        }

        internal string GetText()
        {
            return this.text;
        }

        internal string GetInnerText()
        {
            return this.innerText;
        }
    }
}
