/*
 * Drives an embedded browser control synchronously. Each wait method resets the control to a blank
 * page, attaches a completion handler, and starts a GET (BrowseAndWait) or a POST (PostAndWait).
 * It then pumps the message loop until DocumentCompleted fires or a deadline passes. The handler
 * stores the page text in a field that GetText returns, so GetText gives useful text only after a
 * wait that returned true. The calls run on the thread that owns the control, because they depend
 * on Application.DoEvents.
 */
namespace Talmerex.PACS.Runtime {

    using System;
    using System.Windows.Forms;

    internal sealed class WebBrowserForm : WebBrowser {

        /// <summary>
        /// Set by OnDocumentCompleted and polled by the wait loops; each call clears it before
        /// navigating.
        /// </summary>
        private bool requestCompleted;

        private string text;

        /// <summary>
        /// Sets up the control to start blank, with no context menu, shortcuts, drop or script
        /// error dialogs, so it can run unattended.
        /// </summary>
        internal WebBrowserForm() {
            AllowNavigation = true;
            AllowWebBrowserDrop = false;
            Dock = DockStyle.Fill;
            IsWebBrowserContextMenuEnabled = false;
            Location = new System.Drawing.Point(0, 0);
            MinimumSize = new System.Drawing.Size(20, 20);
            Name = "this";
            ScriptErrorsSuppressed = true;
            ScrollBarsEnabled = false;
            Size = new System.Drawing.Size(292, 266);
            TabIndex = 0;
            Url = new Uri("about:blank", UriKind.Absolute);
            WebBrowserShortcutsEnabled = false;
        }

        internal Boolean BrowseAndWait(Uri url, int secondsToWait) {

            // Loading and stopping a blank page first flushes any earlier navigation. The handler
            // is attached only afterwards, so a completion raised during these DoEvents calls does
            // not count.
            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();

            this.requestCompleted = false;
            this.text = String.Empty;

            // Uses local time: a call started at time t with secondsToWait 30 gives up on the
            // first loop pass after t+30 s. With zero, only a request already completed by the
            // first DoEvents succeeds.
            DateTime limitDate = DateTime.Now.AddSeconds(secondsToWait);

            this.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);

            this.Url = url;

            Application.DoEvents();

            // Pumps messages so the browser can raise DocumentCompleted on this thread; each pass
            // also shows the wait cursor.
            while (!this.requestCompleted) {

                Cursor.Current = Cursors.WaitCursor;

                // On timeout the handler is removed, loading stops, the control goes back to blank
                // and text is emptied.
                if (limitDate < DateTime.Now) {
                    DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
                    Stop();
                    Application.DoEvents();
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    this.text = String.Empty;
                    return false;
                }

                Application.DoEvents();
            }

            // The handler is removed before the blank navigation, so that page's completion cannot
            // overwrite the captured text, and the next call's fresh subscription does not stack
            // on this one.
            DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();

            // True at this point, since the loop exits only once the flag is set.
            return this.requestCompleted;
        }

        /// <summary>
        /// Same flow as BrowseAndWait, but posts postData with additionalHeaders; the empty target
        /// frame name loads the reply into this control.
        /// </summary>
        internal Boolean PostAndWait(Uri url, byte[] postData, string additionalHeaders, int secondsToWait) {

            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();

            this.requestCompleted = false;
            this.text = String.Empty;

            DateTime limitDate = DateTime.Now.AddSeconds(secondsToWait);

            this.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);

            Navigate(url, "", postData, additionalHeaders);

            Application.DoEvents();

            while (!this.requestCompleted) {

                Cursor.Current = Cursors.WaitCursor;

                // No serveur response in x seconds, we suppose the request has failed !
                if (limitDate < DateTime.Now) {
                    DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
                    Stop();
                    Application.DoEvents();
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    this.text = String.Empty;
                    return false;
                }

                Application.DoEvents();
            }

            DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();

            return this.requestCompleted;
        }

        /// <summary>
        /// Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            // May fire more than once per wait; the last event before the loop checks the flag
            // sets the text.
            this.requestCompleted = true;
            this.text = base.DocumentText;
        }

        /// <summary>
        /// Empty after a timeout; otherwise the page text from the last successful wait.
        /// </summary>
        internal String GetText() {
            return this.text;
        }
    }
}
