/*
 * Sends an auto-update request to a remote service and turns the reply into an AutoUpdateResponse.
 * A request object becomes XML or JSON text through its explicit string operator. PostData sends
 * that text with HttpWebRequest to a URI that GetRuntimeServiceUri builds under BaseAddress. The
 * reply text is turned back into an object through the response's explicit operator, which picks
 * JSON or XML by the text's outer brackets. GetData instead loads a URL in a hidden WebBrowser
 * subclass whose wait methods pump the Windows message loop until the page completes or a deadline
 * passes. AutoUpdateBase holds the XML serialize and deserialize helpers that the request,
 * response and message classes all call.
 */
using Newtonsoft.Json;
using Talmerex.AutoUpdate.Runtime.Model;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Talmerex.AutoUpdate.Runtime
{
    /// <summary>
    /// COM-visible entry point whose only public member is GetAutoUpdateStatus; the private members
    /// build service URIs, transfer text and unwrap status envelopes.
    /// </summary>
    [ComVisible(true)]
    public sealed class AutoUpdateRuntime
    {
        #region Properties

        /// <summary>
        /// A new Uri is created on every read; each relative path from GetRuntimeServiceUri is
        /// resolved against it.
        /// </summary>
        private Uri BaseAddress => new Uri("https://update-service.example");

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Encodes the body as UTF-8, sends it as a POST and returns the reply body as text. A
        /// WebException that carries an HTTP response becomes an InvalidOperationException holding
        /// the status and body. A WebException without a response makes the method return null,
        /// which GetAutoUpdateStatus treats like an empty reply.
        /// </summary>
        private string PostData(string actionName, string requestBody, ContentType contentType)
        {
            if (string.IsNullOrEmpty(requestBody))
            {
                throw new ArgumentNullException("Request Body is required while posting the data.");
            }

            // A null parameters value is interpolated as an empty string, so the path ends with a
            // slash, as in api/AutoUpdate/PostAutoUpdateStatus/.
            var runtimeServiceUri = GetRuntimeServiceUri(actionName, null);

            // The body is encoded before the request is built so that ContentLength can use the
            // byte count, not the character count.
            var data = Encoding.UTF8.GetBytes(requestBody);

            var request = (HttpWebRequest)WebRequest.Create(runtimeServiceUri);

            // Set the Method property of the request to POST.
            request.Method = "POST";
            // 90000 ms is 90 seconds; Timeout covers the whole request and ReadWriteTimeout covers
            // each stream read or write.
            request.Timeout = 90000;
            request.ReadWriteTimeout = 90000;

            // Set the ContentType property of the WebRequest.
            request.Accept = contentType == ContentType.JSON ? "application/json" : "application/xml";
            // Accept and Content-Type come from the same test, so any value other than JSON,
            // including Binary, is sent and requested as XML.
            request.ContentType = contentType == ContentType.JSON ? "application/json" : "application/xml";

            // Set the ContentLength property of the WebRequest.
            request.ContentLength = data.Length;

            try
            {
                // Write the data to the request stream.
                using (var dataStream = request.GetRequestStream())
                {
                    // The request stream has to be written and closed before GetResponse is
                    // called, and the using block closes it.
                    dataStream.Write(data, 0, data.Length);
                }

                // Get the response.
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    // Get the stream containing content returned by the server.
                    // The using block ensures the stream is automatically closed.
                    using (var dataStream = response.GetResponseStream())
                    {
                        // Open the stream using a StreamReader for easy access.
                        using (var reader = new StreamReader(dataStream, Encoding.UTF8))
                        {
                            // Read the content.
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException we)
            {
                // Only failures that got an HTTP reply, such as a 404 or a 500, carry a Response
                // here; timeouts and connection errors leave the catch and reach the final return.
                if (we.Response != null)
                {
                    using (var response = (HttpWebResponse)we.Response)
                    {
                        using (var responseStream = response.GetResponseStream())
                        {
                            // With no encoding given, StreamReader reads UTF-8 and lets a byte
                            // order mark override it.
                            using (var reader = new StreamReader(responseStream))
                            {
                                var responseText = reader.ReadToEnd();
                                // For a 500 the message reads like "Request to '…' failed. HTTP
                                // 500 (Internal Server Error). Response: …", and the original
                                // WebException is kept as the inner exception.
                                throw new InvalidOperationException($"Request to '{runtimeServiceUri}' failed. " +
                                    $"HTTP {(int)response.StatusCode} ({response.StatusDescription}). " +
                                    "Response: " + responseText, we);
                            }
                        }
                    }
                }
            }
            // Reached only when the WebException had no response attached.
            return null;
        }

        /// <summary>
        /// Loads the service URL in a WebBrowserForm, waits up to 20 seconds and returns the page
        /// text, or null if the page never completed.
        /// </summary>
        private string GetData(string actionName, string parameter, string controllerName = null)
        {
            Uri runtimeServiceUri = null;
            // The branch keeps the default "AutoUpdate" controller when none is given; passing a
            // null controllerName through would interpolate it as an empty segment and give
            // "api//action".
            if (string.IsNullOrEmpty(controllerName))
            {
                runtimeServiceUri = GetRuntimeServiceUri(actionName, parameter);
            }
            else
            {
                runtimeServiceUri = GetRuntimeServiceUri(actionName, parameter, controllerName);
            }
            // The browser control is disposed once the text has been copied out of it.
            using (var browser = new WebBrowserForm())
            {
                // BrowseAndWait returns false on timeout, so GetText is read only after a
                // completed load.
                if (browser.BrowseAndWait(runtimeServiceUri, 20))
                {
                    return browser.GetText();
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the relative path api/{controller}/{action}/{parameters}. For example, action
        /// "PostAutoUpdateStatus" with null parameters gives api/AutoUpdate/PostAutoUpdateStatus/,
        /// resolved against BaseAddress.
        /// </summary>
        private Uri GetRuntimeServiceUri(string actionName, string parameters, string controllerName = "AutoUpdate")
        {
            if (string.IsNullOrEmpty(actionName))
            {
                throw new ArgumentNullException("Action Name is required.");
            }

            return new Uri(BaseAddress, $"api/{controllerName}/{actionName}/{parameters}");
        }

        /// <summary>
        /// Unwraps a status envelope: it returns Content for 200 OK or 201 Created and throws
        /// InvalidOperationException with Content as the message for any other status.
        /// </summary>
        private string GetAutoUpdateResponseMessage(string downloadedData)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(downloadedData))
                {
                    throw new InvalidOperationException("Could not get response. Try again later.");
                }

                // The cast runs AutoUpdateResponseMessage's string operator, which parses JSON
                // when the text is braced or bracketed and XML otherwise. A failed XML parse gives
                // null, which the next check catches.
                var autoUpdateResponseMessage = (AutoUpdateResponseMessage)downloadedData;
                var errorMessage = "Could not parse response. Internal Server Error.";
                if (autoUpdateResponseMessage == null)
                {
                    throw new InvalidOperationException($"ErrorMessage: {errorMessage}. DownloadedData: {downloadedData}");
                }

                var httStatusCode = autoUpdateResponseMessage.StatusCode;
                switch (httStatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Created:
                        return autoUpdateResponseMessage.Content;

                    default:
                        // The server's Content text becomes the exception message for non-success
                        // codes such as 400 or 500.
                        errorMessage = Convert.ToString(autoUpdateResponseMessage.Content);
                        throw new InvalidOperationException(errorMessage);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Serializes the request in its own ContentType, posts it to the PostAutoUpdateStatus
        /// action and parses the reply. An empty or unparseable reply throws
        /// InvalidOperationException, and HTTP errors come from PostData. A null request throws
        /// NullReferenceException inside the string conversion.
        /// </summary>
        public AutoUpdateResponse GetAutoUpdateStatus(AutoUpdateRequest request)
        {
            try
            {
                // The explicit operator chooses JSON or XML from request.ContentType, the same
                // value that sets the HTTP headers next. Binary goes the XML way in both places.
                var autoUpdateRequest = (string)request;
                var downloadedData = PostData("PostAutoUpdateStatus", autoUpdateRequest, request.ContentType);

                if (string.IsNullOrWhiteSpace(downloadedData))
                {
                    throw new InvalidOperationException("Downloaded data from PACS Update Service > PostAutoUpdateStatus is NULL or Empty.");
                }

                // The reply format is detected from the reply text itself, not from the request's
                // ContentType.
                var responseContent = (AutoUpdateResponse)downloadedData;
                // Null here means the XML path failed, because Deserialize returns default on any
                // error. Malformed JSON throws from JsonConvert instead.
                if (responseContent == null)
                {
                    throw new InvalidOperationException($"ErrorMessage: Could not parse to AutoUpdateResponse. Data: {downloadedData}. ");
                }

                return responseContent;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Public Methods

    }

    /// <summary>
    /// A WebBrowser control driven synchronously: each wait method starts a navigation and then
    /// spins the message loop until OnDocumentCompleted sets requestCompleted or the deadline
    /// passes. The two fields are shared between the wait loop and the event handler.
    /// </summary>
    internal sealed class WebBrowserForm : WebBrowser
    {
        /// <summary>
        /// Set to true only by OnDocumentCompleted and reset to false at the start of each wait.
        /// </summary>
        private bool requestCompleted;
        private string documentText;

        /// <summary>
        /// Context menu, shortcuts and drag-drop are off, and script errors are suppressed so no
        /// dialog can stall the wait loop. The control starts on about:blank.
        /// </summary>
        internal WebBrowserForm()
        {
            AllowNavigation = true;
            AllowWebBrowserDrop = false;
            Dock = DockStyle.Fill;
            IsWebBrowserContextMenuEnabled = false;
            Location = new Point(0, 0);
            MinimumSize = new Size(20, 20);
            Name = "this";
            ScriptErrorsSuppressed = true;
            ScrollBarsEnabled = false;
            Size = new Size(292, 266);
            TabIndex = 0;
            Url = new Uri("about:blank", UriKind.Absolute);
            WebBrowserShortcutsEnabled = false;
        }

        /// <summary>
        /// Returns true once the target page completes and false when secondsToWait elapses first.
        /// On both exits it detaches the handler and returns to about:blank, so later completions
        /// cannot change the captured text.
        /// </summary>
        internal bool BrowseAndWait(Uri url, int secondsToWait)
        {
            // Moving to about:blank and stopping first lets any earlier navigation finish or
            // cancel before the flags are reset, so it cannot complete the new wait.
            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();
            requestCompleted = false;
            documentText = string.Empty;
            // The deadline uses wall-clock time; with 20 seconds the loop gives up 20 seconds
            // after this line.
            var timeout = DateTime.Now.AddSeconds(secondsToWait);
            // The handler is attached per call and detached on both exits, so repeated calls never
            // stack subscriptions.
            DocumentCompleted += OnDocumentCompleted;
            Url = url;
            Application.DoEvents();
            // DocumentCompleted is raised through the message loop on this thread, so the DoEvents
            // call in each pass is what lets the handler run at all.
            while (!requestCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (timeout < DateTime.Now)
                {
                    // Timeout
                    DocumentCompleted -= OnDocumentCompleted;
                    Stop();
                    Application.DoEvents();
                    // The handler is already detached, so this blank-page load cannot touch
                    // requestCompleted or documentText.
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    // Clears the text so GetText returns an empty string after a timeout.
                    documentText = string.Empty;
                    return false;
                }
                Application.DoEvents();
            }
            // Done
            DocumentCompleted -= OnDocumentCompleted;
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();
            // The loop only exits with the flag set, so this path returns true.
            return requestCompleted;
        }

        /// <summary>
        /// Same wait protocol as BrowseAndWait, but the navigation sends postData with
        /// additionalHeaders as a POST in the control's own window.
        /// </summary>
        internal bool PostAndWait(Uri url, byte[] postData, string additionalHeaders, int secondsToWait)
        {
            Url = new Uri("about:blank", UriKind.Absolute);
            Application.DoEvents();
            Stop();
            Application.DoEvents();
            requestCompleted = false;
            documentText = string.Empty;
            var timeout = DateTime.Now.AddSeconds(secondsToWait);
            DocumentCompleted += OnDocumentCompleted;
            // The empty target frame name keeps the navigation in this control, which is needed
            // for OnDocumentCompleted to compare against Url.
            Navigate(url, "", postData, additionalHeaders);
            Application.DoEvents();
            while (!requestCompleted)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (timeout < DateTime.Now)
                {
                    // Timeout
                    DocumentCompleted -= OnDocumentCompleted;
                    Stop();
                    Application.DoEvents();
                    Navigate(new Uri("about:blank", UriKind.Absolute));
                    Application.DoEvents();
                    documentText = string.Empty;
                    return false;
                }
                Application.DoEvents();
            }
            // Done
            DocumentCompleted -= OnDocumentCompleted;
            Stop();
            Application.DoEvents();
            Navigate(new Uri("about:blank", UriKind.Absolute));
            Application.DoEvents();
            return requestCompleted;
        }

        /// <summary>
        /// The first DocumentCompleted for the top-level, non-blank document ends the wait, and
        /// DocumentText is copied here before the control navigates away.
        /// </summary>
        private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url != Url || e.Url.Equals(new Uri("about:blank", UriKind.Absolute)))
            {
                return;
            }
            // Setting the flag lets the wait loop exit on its next pass.
            requestCompleted = true;
            documentText = DocumentText;
        }

        /// <summary>
        /// Returns the text captured by the last completed wait, or an empty string after a
        /// timeout.
        /// </summary>
        internal string GetText()
        {
            return documentText;
        }
    }
}

namespace Talmerex.AutoUpdate.Runtime.Model
{
    public class AutoUpdateBase
    {
        /// <summary>
        /// Checks only the outer characters after trimming: " {…} " and "[…]" count as JSON, while
        /// "&lt;Status&gt;…" and null or whitespace do not. The content itself is not validated.
        /// </summary>
        protected static bool IsJson(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return false;

            input = input.Trim();
            return (input.StartsWith("{") && input.EndsWith("}")) //For object
                || (input.StartsWith("[") && input.EndsWith("]")); //For array
        }

        /// <summary>
        /// Writes T as XML without the XML declaration, then removes every ":vgns" from the text,
        /// so an xmlns:vgns="…" attribute becomes a default xmlns="…" declaration.
        /// </summary>
        public static string Serialize<T>(T request)
        {
            StringWriter stringWriter = new StringWriter();
            try
            {
                XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
                // 1. Remove unused namespaces
                xmlns.Add("vgns", "http://schemas.datacontract.org/2004/07/Talmerex.AutoUpdate.Runtime.Model");
                // 2. Remove xml declaration/version from the XML file
                using (XmlWriter tmpWriter = XmlWriter.Create(stringWriter, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(tmpWriter, request, xmlns);
                }
            }
            catch (Exception ex)
            {
                // XmlSerializer reports failures as an InvalidOperationException that wraps the
                // cause, and that inner cause is what callers receive.
                throw ex.InnerException;
            }

            return stringWriter.ToString().Replace(":vgns", string.Empty);
        }

        /// <summary>
        /// Reads XML with that namespace as the default namespace for T. Any failure, including
        /// malformed text, a wrong root or null input, ends in the empty catch and returns
        /// default(T), which is null for these classes.
        /// </summary>
        public static T Deserialize<T>(string request)
        {
            try
            {
                using (StringReader stringReader = new StringReader(request))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T), "http://schemas.datacontract.org/2004/07/Talmerex.AutoUpdate.Runtime.Model");
                    return (T)serializer.Deserialize(XmlReader.Create(stringReader));
                }
            }
            catch (Exception)
            {
            }

            return default(T);
        }
    }

    /// <summary>
    /// The request payload; the parameterless constructor is needed by XmlSerializer and
    /// JsonConvert, and ContentType decides the wire format.
    /// </summary>
    public sealed class AutoUpdateRequest : AutoUpdateBase
    {
        #region Constructor

        public AutoUpdateRequest()
        {
        }

        /// <summary>
        /// Requests built with this constructor use XML.
        /// </summary>
        public AutoUpdateRequest(
            string productQuickName,
            string currentProductVersion,
            string build)
            : this(productQuickName, currentProductVersion, build, ContentType.XML)
        {
        }

        public AutoUpdateRequest(
            string productQuickName,
            string currentProductVersion,
            string build,
            ContentType contentType)
        {
            ProductQuickName = productQuickName;
            ProductVersion = currentProductVersion;
            Build = build;
            // ContentType is a public property, so it is also written into the payload: as a
            // number in JSON and as its name in XML.
            ContentType = contentType;
        }

        #endregion Constructor

        #region Public Properties

        public string Build
        {
            get;
            set;
        }

        public string CompanyName
        {
            get;
            set;
        }

        public Guid ComputerTrackingId
        {
            get;
            set;
        }

        public ContentType ContentType
        {
            get;
            set;
        }

        public string EmailAddress
        {
            get;
            set;
        }

        public string FirstName
        {
            get;
            set;
        }

        public Guid KeyRequestIdentifier
        {
            get;
            set;
        }

        public string Language
        {
            get;
            set;
        }

        public string LastName
        {
            get;
            set;
        }

        public string ProductQuickName
        {
            get;
            set;
        }

        public string ProductVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty list rather than null, so callers can add keys straight away.
        /// </summary>
        public System.Collections.Generic.List<string> LicenseKeys { get; set; } = new System.Collections.Generic.List<string>();

        #endregion Public Properties

        /// <summary>
        /// ToString returns the same wire text as the explicit cast.
        /// </summary>
        public override string ToString() => ((string)this);

        #region Public Operators

        /// <summary>
        /// JSON uses Newtonsoft; every other ContentType value, Binary included, is written as XML.
        /// </summary>
        public static explicit operator string(AutoUpdateRequest request)
        {
            if (request.ContentType == ContentType.JSON)
            {
                return JsonConvert.SerializeObject(request);
            }
            return AutoUpdateBase.Serialize(request);
        }

        /// <summary>
        /// The parse goes only through XML, so JSON text gives null here.
        /// </summary>
        public static explicit operator AutoUpdateRequest(string request)
        {
            return AutoUpdateBase.Deserialize<AutoUpdateRequest>(request);
        }

        #endregion Public Operators
    }

    /// <summary>
    /// Fields of the service's answer; it is built only from reply text through the string operator
    /// below.
    /// </summary>
    public sealed class AutoUpdateResponse : AutoUpdateBase
    {
        #region Constructor

        public AutoUpdateResponse()
        {
        }

        #endregion

        #region Public Properties

        public string NewVersionBuild
        {
            get;
            set;
        }

        public string HtmlMessage
        {
            get;
            set;
        }

        public string NewVersion
        {
            get;
            set;
        }

        public string NewVersionUrl
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set;
        }

        public string UpdateListUrl
        {
            get;
            set;
        }

        #region Public Operators

        /// <summary>
        /// Always serializes as XML, whatever format the reply arrived in.
        /// </summary>
        public static explicit operator string(AutoUpdateResponse request)
        {
            return AutoUpdateBase.Serialize(request);
        }

        public static explicit operator AutoUpdateResponse(string request)
        {
            // JSON is tried first, and a malformed JSON reply throws, while a failed XML reply
            // gives null.
            if (AutoUpdateBase.IsJson(request))
            {
                return JsonConvert.DeserializeObject<AutoUpdateResponse>(request);
            }
            else
            {
                // The XML reply is entity-decoded before parsing, for example "&lt;Status&gt;"
                // becomes "<Status>". Text that is already plain XML passes through unchanged.
                if (request != null && !request.TrimStart().StartsWith("<"))
                {
                    request = WebUtility.HtmlDecode(request);
                }
                return AutoUpdateBase.Deserialize<AutoUpdateResponse>(request);
            }
        }

        #endregion Public Operators

        #endregion Public Properties
    }

    /// <summary>
    /// Status envelope that pairs an HTTP status code with content text;
    /// GetAutoUpdateResponseMessage unwraps it.
    /// </summary>
    public sealed class AutoUpdateResponseMessage : AutoUpdateBase
    {
        #region Constructor

        public AutoUpdateResponseMessage()
        {
        }

        #endregion Constructor

        #region Public Properties

        public string Content
        {
            get;
            set;
        }

        /// <summary>
        /// JsonConvert accepts either a number such as 200 or a name such as "OK" here, while
        /// XmlSerializer expects the member name, for example OK.
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get;
            set;
        }

        #region Public Operators

        public static explicit operator string(AutoUpdateResponseMessage request)
        {
            return AutoUpdateBase.Serialize(request);
        }

        /// <summary>
        /// Unlike AutoUpdateResponse, XML text is not entity-decoded first, so an encoded reply
        /// fails to parse and gives null.
        /// </summary>
        public static explicit operator AutoUpdateResponseMessage(string request)
        {
            if (AutoUpdateBase.IsJson(request))
            {
                return JsonConvert.DeserializeObject<AutoUpdateResponseMessage>(request);
            }
            else
            {
                return AutoUpdateBase.Deserialize<AutoUpdateResponseMessage>(request);
            }
        }

        #endregion Public Operators

        #endregion Public Properties
    }

    /// <summary>
    /// The members take the implicit values 0 to 3 in declared order, so reordering them changes
    /// any number stored or sent.
    /// </summary>
    public enum AutoUpdateResponseStatus
    {
        Failed,
        Success,
        NoAvailableUpdate,
        LimitedUpdate
    }

    /// <summary>
    /// XML is 0, the default, so a request made with the parameterless constructor is sent as XML.
    /// </summary>
    public enum ContentType
    {
        XML,
        JSON,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/ContentType.tsv).
        Binary
    }
}
