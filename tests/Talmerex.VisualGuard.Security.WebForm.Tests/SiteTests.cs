/*
 * Runs end-to-end tests of the example web site. SiteFixture copies the site into a fresh
 * temporary folder and starts a server process once for the class. Each test drives the site
 * through Browser, a small HTTP client that keeps its own cookie jar and returns redirects instead
 * of following them. PostBack scrapes the page's view state and event validation so WebForms
 * buttons can be triggered, and SignIn chains a GET and a postback of the login form. After the
 * class, the fixture kills the server and deletes the folder.
 */
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Talmerex.VisualGuard.Security.WebForm.Tests
{
    /// <summary>The example site prepared in a temporary folder and served on 127.0.0.1 for the tests of the class.</summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process _server;
        public string Folder { get; }
        public Uri Address { get; }

        public SiteFixture()
        {
            // The Guid in "N" format is 32 hex digits without dashes, giving each fixture its own
            // folder.
            Folder = Path.Combine(Path.GetTempPath(), "vg-example-site-" + Guid.NewGuid().ToString("N"));
            ExampleSite.Prepare(Folder);
            _server = ExampleSite.Serve(Folder, out Uri address);
            Address = address;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited, and that
            // is ignored; the wait for exit is capped at five seconds.
            try { _server.Kill(); _server.WaitForExit(5000); } catch (InvalidOperationException) { }
            // Any IOException while deleting leaves the folder behind rather than failing the
            // class.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// A browser of the example site: follows no redirect, and keeps the cookies the site sets
    /// (also the Secure ones, as a browser does on https).
    /// </summary>
    internal sealed class Browser : IDisposable
    {
        private readonly HttpClient _client;
        /// <summary>
        /// Holds one value per cookie name, so a later Set-Cookie for the same name overwrites the
        /// earlier one.
        /// </summary>
        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();

        public Browser(Uri address)
        {
            // Redirects are not followed, so tests can assert 302 Found and its Location. The
            // handler's own cookie handling is off, so Send alone decides which cookies go out.
            _client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false }) { BaseAddress = address, Timeout = TimeSpan.FromSeconds(60) };
        }

        public string Cookie(string name) { return _cookies.TryGetValue(name, out string value) ? value : null; }

        public HttpResponseMessage Get(string path) { return Send(new HttpRequestMessage(HttpMethod.Get, path)); }

        public HttpResponseMessage Post(string path, IEnumerable<KeyValuePair<string, string>> form)
        {
            return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) });
        }

        /// <summary>Posts the page's form back (view state and event validation) with the given fields.</summary>
        public HttpResponseMessage PostBack(string path, string page, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            {
                // Expects the id attribute before value inside the input tag; a field not found
                // this way is simply not posted.
                Match m = Regex.Match(page, "id=\"" + hidden + "\" value=\"([^\"]*)\"");
                if (m.Success)
                    form.Add(new KeyValuePair<string, string>(hidden, m.Groups[1].Value));
            }
            // fields alternates names and values, e.g. ("signOut", "Sign out") becomes one pair;
            // an odd count makes fields[i + 1] run past the end.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return Post(path, form);
        }

        public string SignIn(string user, string password)
        {
            // The login page is fetched first because its hidden state fields must go back with
            // the postback.
            string page = Text(Get("Login.aspx"));
            return Text(PostBack("Login.aspx", page, "login$ddlAuthentication", "1", "login$txtUserLogon", user, "login$txtPassword", password, "login$btnVGWebLogin", "Log in"));
        }

        public static string Text(HttpResponseMessage response) { return response.Content.ReadAsStringAsync().Result; }

        private HttpResponseMessage Send(HttpRequestMessage request)
        {
            // All stored cookies go in a single Cookie header as name=value pairs joined by "; ".
            if (_cookies.Count > 0)
                request.Headers.Add("Cookie", string.Join("; ", _cookies.Select(c => c.Key + "=" + c.Value)));
            HttpResponseMessage response = _client.SendAsync(request).Result;
            if (response.Headers.TryGetValues("Set-Cookie", out IEnumerable<string> setCookies))
                foreach (string setCookie in setCookies)
                {
                    // Only the part before the first ';' is the cookie itself: "a=b; path=/" gives
                    // name a and value b, and attributes other than expires are ignored.
                    string pair = setCookie.Split(';')[0];
                    int eq = pair.IndexOf('=');
                    string name = pair.Substring(0, eq).Trim(), value = pair.Substring(eq + 1);
                    Match expires = Regex.Match(setCookie, "expires=([^;]*)", RegexOptions.IgnoreCase);
                    // The expiry is read as UTC and counts only when it parses and lies before
                    // now.
                    bool expired = expires.Success && DateTime.TryParse(expires.Groups[1].Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime when) && when < DateTime.UtcNow;
                    // An empty value or a past expiry drops the cookie from the jar; this is how
                    // the sign-out test sees the token cookie gone, through Cookie returning null.
                    if (value.Length == 0 || expired)
                        _cookies.Remove(name);
                    else
                        _cookies[name] = value;
                }
            return response;
        }

        public void Dispose() { _client.Dispose(); }
    }

    /// <summary>
    /// Through the example site served on 127.0.0.1: VGHttpModule, VGWebLoginForm and
    /// VGFormsAuthentication (028); [VGWebAuthorize] and Html.VGActionLink in an MVC controller (009).
    /// </summary>
    public class SiteTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture _site;

        public SiteTests(SiteFixture site) { _site = site; }

        [Fact]
        public void The_module_sends_to_the_login_form_which_signs_in_refuses_a_wrong_password_and_signs_out()
        {
            using (var browser = new Browser(_site.Address))
            {
                HttpResponseMessage anonymous = browser.Get("Default.aspx");
                Assert.Equal(HttpStatusCode.Found, anonymous.StatusCode);
                // StartsWith leaves any query string after the login path unchecked.
                Assert.StartsWith("/Login.aspx", anonymous.Headers.Location.OriginalString);

                string refused = browser.SignIn("bob", "wrong");
                Assert.Contains("id=\"login_lblMessage\">Invalid user name or password.", refused);
                // A refused sign-in must not leave the encrypted token cookie.
                Assert.Null(browser.Cookie(VGFormsAuthentication.VGEncryptedTokenCookieName));

                browser.SignIn("bob", ExampleSite.Password);
                Assert.NotNull(browser.Cookie(VGFormsAuthentication.VGEncryptedTokenCookieName));
                HttpResponseMessage opened = browser.Get("Default.aspx");
                Assert.Equal(HttpStatusCode.OK, opened.StatusCode);
                string page = Browser.Text(opened);
                Assert.Contains("Signed in as <span id=\"user\">bob</span>", page);

                // The sign-out button posts back with the page's state. The reply redirects and
                // clears the token cookie, so the next request for Default.aspx is redirected
                // again.
                HttpResponseMessage signedOut = browser.PostBack("Default.aspx", page, "signOut", "Sign out");
                Assert.Equal(HttpStatusCode.Found, signedOut.StatusCode);
                Assert.Null(browser.Cookie(VGFormsAuthentication.VGEncryptedTokenCookieName));
                Assert.Equal(HttpStatusCode.Found, browser.Get("Default.aspx").StatusCode);
            }
        }

        [Fact]
        public void VGWebAuthorize_and_VGActionLink_follow_the_permission_of_the_signed_in_user()
        {
            // Two browsers keep separate cookie jars, so bob and alice are signed in side by side.
            using (var clerk = new Browser(_site.Address))
            using (var manager = new Browser(_site.Address))
            {
                clerk.SignIn("bob", ExampleSite.Password);
                manager.SignIn("alice", ExampleSite.Password);

                // Without the permission, the action link renders as plain text and the action
                // itself answers 403 Forbidden.
                Assert.Contains("id=\"approve\">Approval not allowed</p>", Browser.Text(clerk.Get("orders")));
                Assert.Equal(HttpStatusCode.Forbidden, clerk.Get("orders/Approve").StatusCode);

                Assert.Contains("id=\"approve\"><a href=\"/orders/Approve\">Approve</a></p>", Browser.Text(manager.Get("orders")));
                HttpResponseMessage approved = manager.Get("orders/Approve");
                Assert.Equal(HttpStatusCode.OK, approved.StatusCode);
                Assert.Equal("Order approved", Browser.Text(approved));
            }
        }
    }
}
