namespace Talmerex.PACS.Runtime {
    using System;

    /// <summary>
    /// The hidden browser form on the framework without WinForms (net10.0): WebBrowserForm.cs is a WinForms WebBrowser,
    /// which exists on Windows only, so creating one stops here. PACSRuntime(true) sends through HttpClient instead.
    /// </summary>
    internal sealed class WebBrowserForm : IDisposable {

        internal WebBrowserForm() {
            throw new PlatformNotSupportedException("The WinForms WebBrowser (WebBrowserForm) is Windows-only: PACSRuntime(true) sends through HttpClient.");
        }

        internal Boolean BrowseAndWait(Uri url, int secondsToWait) {
            throw new PlatformNotSupportedException();
        }

        internal Boolean PostAndWait(Uri url, byte[] postData, string additionalHeaders, int secondsToWait) {
            throw new PlatformNotSupportedException();
        }

        internal String GetText() {
            throw new PlatformNotSupportedException();
        }

        public void Dispose() {
        }
    }
}
