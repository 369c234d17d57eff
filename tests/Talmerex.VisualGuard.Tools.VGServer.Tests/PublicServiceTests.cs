/*
 * Drives the public REST server over plain HTTP. A token is obtained by posting the user's name
 * and password as a form, then sent as the vgtoken query parameter to the security routes. A
 * missing or unknown token and a wrong password are each expected to fail with their own status
 * code. The help page test checks the text rendered from the operations' help attributes, the
 * script file the page links, and that script's content. A shared helper returns both the status
 * and the body, whether or not the call succeeded.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>The public REST service (047) and its help page.</summary>
    public class PublicServiceTests
    {
        /// <summary>
        /// Sends the request, with an optional url-encoded form body, and returns the status code;
        /// the full response text comes back through the out parameter so callers can check both.
        /// </summary>
        internal static HttpStatusCode Call(string method, string url, string form, out string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            if (form != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(form);
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            // HttpWebRequest throws WebException for error statuses; when the exception carries a
            // response it is read like a success, so 401 and 406 reach the caller as codes. An
            // exception with no response, such as a refused connection, still propagates.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                body = reader.ReadToEnd();
                return response.StatusCode;
            }
        }

        [Fact]
        public void The_REST_routes_answer_for_the_token_holder_and_refuse_a_call_without_the_guards_permission()
        {
            string url = VGServers.Current.PublicUrl;
            string body;
            // %23 is the percent-encoded form of #, so the password sent is the fixture's
            // Secret#123.
            Assert.Equal(HttpStatusCode.OK, Call("POST", url + "VG/Token/GetToken", "username=jdoe&password=Secret%23123", out body));
            // The token comes back wrapped in an XML element; its text is escaped again before it
            // goes into the query string.
            string token = "?vgtoken=" + Uri.EscapeDataString(System.Xml.Linq.XElement.Parse(body).Value);

            Assert.Equal(HttpStatusCode.OK, Call("GET", url + "Security/Principal/GetIdentity" + token, null, out body));
            Assert.Contains("\"IsAuthenticated\":true", body);
            Assert.Equal(HttpStatusCode.OK, Call("GET", url + "Security/GetRoles" + token, null, out body));
            Assert.Contains("\"Name\":\"Clerk\"", body);
            Assert.Equal(HttpStatusCode.OK, Call("GET", url + "Security/HasPermissionByName/EditOrder" + token, null, out body));
            Assert.Equal("true", body);
            Assert.Equal(HttpStatusCode.OK, Call("GET", url + "Security/HasPermissionByName/ApproveOrder" + token, null, out body));
            Assert.Equal("false", body);

            // The same route answers Unauthorized both with no token at all and with a token the
            // server does not know.
            Assert.Equal(HttpStatusCode.Unauthorized, Call("GET", url + "Security/GetRoles", null, out body));
            Assert.Equal(HttpStatusCode.Unauthorized, Call("GET", url + "Security/GetRoles?vgtoken=unknown", null, out body));
            // A wrong password on the token route is answered with NotAcceptable, not
            // Unauthorized.
            Assert.Equal(HttpStatusCode.NotAcceptable, Call("POST", url + "VG/Token/GetToken", "username=jdoe&password=wrong", out body));
        }

        [Fact]
        public void The_help_page_lists_the_operations_from_their_VGHelp_attributes()
        {
            string body;
            Assert.Equal(HttpStatusCode.OK, Call("GET", VGServers.Current.PublicUrl + "help", null, out body));
            Assert.Contains("Get the roles of the current user.", body);
            Assert.Contains("Does the user have a permission (permission name) ?", body);
            Assert.Contains("Security/HasPermissionByName/{name}", body);
            Assert.Contains("'/Html/Ressources/vgserver.js'", body);
            // This operation is expected to be absent from the help page, while the ones above are
            // listed.
            Assert.DoesNotContain("Get all user for an adfs server", body);
            Assert.Equal(HttpStatusCode.OK, Call("GET", VGServers.Current.PublicUrl + "Html/Ressources/vgserver.js", null, out body));
            Assert.Contains("new Vue(", body);
        }
    }
}
