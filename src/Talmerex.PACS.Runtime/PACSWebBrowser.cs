/*
 * Fetches a service response as text through a WebBrowserForm, creating a new form for each call.
 * PACSRuntime uses these GET and POST paths when UseHttpClient is false. A null return means the
 * form call reported failure, and GetPACSResponseMessage then throws an InvalidOperationException.
 */
using System;

namespace Talmerex.PACS.Runtime
{
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'WebBrowserForm' is unsupported on: 'freebsd'
    class PACSWebBrowser : IDisposable
    {
        /// <summary>
        /// Holds no resources, because each form is disposed inside the call that created it.
        /// </summary>
        public void Dispose()
        {
        }

        public string GetData(System.Uri serviceUri)
        {
            using (var form = new WebBrowserForm())
            {
                if (form.BrowseAndWait(serviceUri, 20))
                {
                    return form.GetText();
                }
            }
            return null;
        }

        public string Postdata(System.Uri serviceUri, byte[] byteData, string additionalHeaders)
        {
            using (var form = new WebBrowserForm())
            {
                // PostData supplies the body as UTF-8 bytes of the XML request and the
                // Content-type header as text.
                if (form.PostAndWait(serviceUri, byteData, additionalHeaders, 20))
                {
                    return form.GetText();
                }
            }
            return null; 
        }
    }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'WebBrowserForm' is unsupported on: 'macos'
}
