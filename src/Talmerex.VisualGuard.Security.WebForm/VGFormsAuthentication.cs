using System;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Security;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Data;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// Provides members that are used to manage forms-based authentication for applications that use the ASP.NET Forms authentication process exposed by the <see cref="T:System.Web.Security.FormsAuthentication"/> class.
    /// </summary>
    public class VGFormsAuthentication
    {
        /// <summary>
        /// The default name of the cookie used to stored the encrypted Visual Guard token.
        /// </summary>
        public const string VGEncryptedTokenCookieName = "VGEncryptedToken";

        /// <summary>
        /// The default name of the cookie used to stored Visual Guard token.
        /// </summary>
        public const string VGTokenCookieName = "VGToken";

        /// <summary>
        /// The default name of the cookie used to stored Visual Guard negotiation status.
        /// </summary>
        public const string VGNegotiateCookieName = "VGNegotiateToken";

        /// <summary>
        /// The name used for the Visual Guard Windows negotiation.
        /// </summary>
        public const string VGWindowsNegotiateName = "VGWindowsNegotiate";

        /// <summary>
        /// The name of the Class
        /// </summary>
        private static string ClassName
        {
            get { return "VGFormsAuthentication"; }
        }

        /// <summary>
        /// Creates a cookie containing the Visual Guard token of the current VGSecurityManager.Principal value.
        /// </summary>
        public static void CreateVGTokenCookie()
        {
            VGFormsAuthentication.CreateVGTokenCookie(VGSecurityManager.Principal);
        }

        /// <summary>
        /// Creates a cookie containing the Visual Guard token of the specified principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        public static void CreateVGTokenCookie(VGIPrincipal principal)
        {
            VGFormsAuthentication.CreateVGTokenCookie(HttpContext.Current, principal);
        }

        /// <summary>
        /// Creates a cookie containing the Visual Guard token of the specified principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="cookieDomain">The cookie domain.</param>
        public static void CreateVGTokenCookie(VGIPrincipal principal, string cookieDomain)
        {
            VGFormsAuthentication.CreateVGTokenCookie(HttpContext.Current, principal, cookieDomain);
        }

        /// <summary>
        /// Creates a cookie containing the Visual Guard token of the specified principal.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="principal">The principal.</param>
        public static void CreateVGTokenCookie(HttpContext context, VGIPrincipal principal)
        {
            CreateVGTokenCookie(context, principal, null);
        }

        /// <summary>
        /// Creates a cookie containing the Visual Guard token of the specified principal.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="principal">The principal.</param>
        /// <param name="cookieDomain">The cookie domain.</param>
        public static void CreateVGTokenCookie(HttpContext context, VGIPrincipal principal, string cookieDomain)
        {            
            VGArgumentValidation.CheckForNullReference(context, "context");
            VGArgumentValidation.CheckForNullReference(principal, "principal");

            HttpCookie cookie = new HttpCookie(VGFormsAuthentication.VGTokenCookieName) { Value = principal.Token.Data };
            cookie.Secure = true;
            if (!string.IsNullOrEmpty(cookieDomain))
            {
                cookie.Domain = cookieDomain;
            }

            context.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// Authenticates the specified credentials.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="password">The password.</param>
        /// <returns>The result of the authentication operation.</returns>
        /// <remarks>
        /// Use this function after modifying the password of a user in your extensions to perform a user authentication and generate an authentication cookie.
        /// </remarks>
        public static bool Authenticate(string name, string password)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;

            var result = runtime.Authenticate(name, password);

            if (!result.IsFailed)
            {
                SignIn(runtime.Principal, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates an authentication ticket for the current user and stores it in a cookie.
        /// </summary>
        public static void SignIn()
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            if (runtime.Principal == null)
            {
                throw new InvalidOperationException("Your current VGRuntime does not have a Principal");
            }
            SignIn(runtime.Principal, true);
        }

        /// <summary>
        /// Creates an authentication ticket for the current user and attaches it to the cookies collection of the outgoing response.
        /// </summary>
        /// <param name="createPersistentCookie">Set to True to create a durable cookie (one that is saved across browser sessions). Set to False to create a session cookie.</param>
        public static void SignIn(bool createPersistentCookie)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            if (runtime.Principal == null)
            {
                throw new InvalidOperationException("Your current VGRuntime does not have a Principal");
            }
            SignIn(runtime.Principal, createPersistentCookie);
        }

        /// <summary>
        /// Creates an authentication ticket for the current user and attaches it to the cookies collection of the outgoing response.
        /// </summary>
        /// <param name="principal">The custom principal.</param>
        /// <param name="createPersistentCookie">Set to True to create a durable cookie (one that is saved across browser sessions). Set to False to create a session cookie.</param>
        public static void SignIn(VGIPrincipal principal, bool createPersistentCookie)
        {
            SignIn(HttpContext.Current, principal, createPersistentCookie);
        }

        /// <summary>
        /// Signs in.
        /// </summary>
        /// <param name="httpContext">The http context.</param>
        /// <param name="principal">The custom principal.</param>
        /// <param name="createPersistentCookie">If set to <c>true</c> [create persistent cookie].</param>
        internal static void SignIn(HttpContext httpContext, VGIPrincipal principal, bool createPersistentCookie)
        {
            VGTrace.WriteVerbose("SignIn(HttpContext, VGIPrincipal, bool)", VGFormsAuthentication.ClassName, "SignIn");

            VGArgumentValidation.CheckForNullReference(principal, "principal");

            // creates the forms authentication ticket
            DateTime issueDate = DateTime.UtcNow;

            DateTime expirationDate = issueDate;

            // gets data from Runtime
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            bool canCreateWebsiteCookie = runtime.Cache.WebCache.CanCreateWebsiteCookie;
            bool canCreateWebSSOCookie = runtime.Cache.WebCache.CanCreateWebSSOCookie;

            //Create our cookies only if our runtime says we need
            if (canCreateWebsiteCookie)
            {
                TimeSpan tokenDuration = runtime.Cache.VGTokenDuration;
                issueDate = issueDate.Add(TimeSpan.FromTicks(tokenDuration.Ticks / 2));

                // create the cookie
                FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, principal.Identity.Name, expirationDate, issueDate, createPersistentCookie, principal.Token.Data);
                string value = Encrypt(ticket);
                HttpCookie cookieEncryptedToken = new HttpCookie(VGFormsAuthentication.VGEncryptedTokenCookieName, value);
                
                // set the cookie in the response
                cookieEncryptedToken.Secure = true;
                if (createPersistentCookie)
                {
                    cookieEncryptedToken.Expires = ticket.Expiration;
                }

                httpContext.Response.Cookies.Add(cookieEncryptedToken);
            }


            // if enabled, create the SSO cookie
            if (canCreateWebSSOCookie)
            {
                string cookieDomain = runtime.Cache.WebCache.CookieDomain;
                if (!string.IsNullOrEmpty(cookieDomain))
                {
                    VGFormsAuthentication.CreateVGTokenCookie(httpContext, principal, cookieDomain);
                }
            }
        }

        /// <summary>
        /// Removes the cookies created by the Visual Guard runtime and signs out the Visual Guard runtime.
        /// </summary>
        /// <remarks>
        /// Use this function when the user request to logout.
        /// </remarks>
        public static void SignOut()
        {
            VGTrace.WriteVerbose("SignOut()", VGFormsAuthentication.ClassName, "SignOut");

            HttpRequest request = HttpContext.Current.Request;
            HttpResponse response = HttpContext.Current.Response;

            //Verify if the encrypted token cookie is present and remove it
            if (request.Cookies[VGFormsAuthentication.VGEncryptedTokenCookieName] != null)
            {
                response.Cookies.Add(new HttpCookie(VGFormsAuthentication.VGEncryptedTokenCookieName)
                {
                    Expires = DateTime.UtcNow.AddDays(-1)
                });
            }

            VGSecurityRuntime runtime = VGSecurityManager.Runtime;

            //If AllowSingle Sign On toke, remove Singe Sign On
            if (runtime.Cache.WebCache.CanCreateWebSSOCookie && request.Cookies[VGFormsAuthentication.VGTokenCookieName] != null)
            {
                HttpCookie cookieVGToken = new HttpCookie(VGFormsAuthentication.VGTokenCookieName)
                {
                    Expires = DateTime.UtcNow.AddDays(-1)
                };

                string cookieDomain = VGSecurityManager.Runtime.Cache.WebCache.CookieDomain;
                if (!string.IsNullOrEmpty(cookieDomain))
                {
                    cookieVGToken.Domain = cookieDomain;
                }                
                
                response.Cookies.Add(cookieVGToken);
            }

            VGSecurityManager.Runtime.SignOut();
        }

        private static string Rijndael_passPhrase = "YOUR_PASSPHRASE";        // can be any string
        private static string Rijndael_saltValue = "YOUR_SALT_VALUE";          // can be any string
        private static string Rijndael_initVector = "YOUR_INIT_VECTOR";        // must be 16 bytes
        private static int Rijndael_keySize = 256;                               // can be 192 or 128
        private static string Rijndael_hasgAlgo = "Rijndael";                    // Algo used to hash password 

        private static string Aes_passPhrase = "YOUR_PASSPHRASE";        // can be any string
        private static string Aes_saltValue = "YOUR_SALT_VALUE";          // can be any string
        private static string Aes_initVector = "YOUR_INIT_VECTOR";        // must be 16 bytes
        private static int Aes_keySize = 256;                               // can be 192 or 128
        private static string Aes_hasgAlgo = "Aes";                      // Algo used to hash password 

        ////
        ////  Summary:
        ////      Decrypts this Forms Authentication ticket and then returns an System.Web.Security.FormsAuthenticationTicket
        ////      instance so you can access additional data.
        ////
        ////  Parameters:
        ////    value:
        ////      The forms authentication ticket to decrypt.
        ////
        ////  Returns:
        ////      An System.Web.Security.FormsAuthenticationTicket that represents the unencrypted
        ////      cookie data.
        ////
        ////  Exceptions:
        ////  System.ArgumentNullException:
        ////      The value passed to the method is null.
        internal static FormsAuthenticationTicket Decrypt(String value)
        {
            ////
            //// validate value
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            byte[] newArray = null;

            ////We need to test our saved hash id to know wich decrypt mehtod we need to use
            if (value.StartsWith("1x"))
            {
                int KeyID;
                newArray = Convert.FromBase64String(VGSimpleEncryptor.DecryptByte_V2(value.Substring(2), Aes_passPhrase, Aes_saltValue, Aes_hasgAlgo, 2, Aes_initVector, Aes_keySize, out KeyID));
            }
            else if (value.StartsWith("0x"))
            {
                int KeyID;
                newArray = VGSimpleEncryptor.DecryptByte(value.Substring(2), Rijndael_passPhrase, Rijndael_saltValue, Rijndael_hasgAlgo, 2, Rijndael_initVector, Rijndael_keySize, out KeyID);
            }
            else
            {
                throw new FormatException("The forms authentication ticket is not in a recognized encrypted format.");
            }

            ////
            //// convert it
            return GetFormsAuthenticationTicket(newArray);
        }

        /// <summary>
        /// Encrypts the specified VG token.
        /// </summary>
        /// <remarks>
        /// Creates a new Forms Authentication ticket containing the given Visual Guard token data and encrypts it as a string value.
        /// </remarks>
        /// <param name="vgtoken">The VG token.</param>
        /// <returns>A string representation of an encrypted Forms Authentication ticket.</returns>
        public static string Encrypt(VGToken vgtoken)
        {
            return Encrypt(new FormsAuthenticationTicket(1, VGFormsAuthentication.VGEncryptedTokenCookieName, DateTime.Now, DateTime.Now.AddDays(1), true, vgtoken.Data));
        }

        /// <summary>
        /// Encrypt this Forms Authentication ticket and returns a string value so you can send it back to the browser or transfer it to another Web application.
        /// </summary>
        /// <returns>An encrypted Forms Authentication ticket.</returns>
        internal static string Encrypt(FormsAuthenticationTicket ticket)
        {
            ////
            //// validate ticket
            if (ticket == null)
            {
                throw new ArgumentNullException("ticket");
            }

            //// serialize
            string serializedTicketAndUserData = Convert.ToBase64String(ConvertFormsAuthenticationTicketToByteArray(ticket));

            string value = "1x" + VGSimpleEncryptor.EncryptByte_V2(serializedTicketAndUserData, Aes_passPhrase, Aes_saltValue, Aes_hasgAlgo, 2, Aes_initVector, Aes_keySize);

            return value;
        }

        /// <summary>
        /// Converts the forms authentication ticket to byte array.
        /// </summary>
        /// <param name="ticket">The forms authentication ticket.</param>
        /// <returns>The byte array.</returns>
        private static byte[] ConvertFormsAuthenticationTicketToByteArray(FormsAuthenticationTicket ticket)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                VGSerializationHelper.Internal.Serialize(ms, ticket, false);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Gets the form authentication ticket.
        /// </summary>
        /// <param name="arrBytes">The arr bytes.</param>
        /// <returns></returns>
        private static FormsAuthenticationTicket GetFormsAuthenticationTicket(byte[] arrBytes)
        {
            FormsAuthenticationTicket obj;
            using (MemoryStream ms = new MemoryStream(arrBytes))
            {
                obj = VGSerializationHelper.Internal.Deserialize<FormsAuthenticationTicket>(ms, false);
            }
            
            return obj;
        }
        /// <summary>
        /// Resets Visual Guard identification status
        /// </summary>
        public static void ResetVGStatus()
        {
            // Get the VGStatus cookie
            HttpCookie cookie = HttpContext.Current.Request.Cookies[VGNegotiateCookieName];
            if (cookie != null)
            {
                cookie.Value = Convert.ToInt16(VGRequestStatus.None).ToString();
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
        }

        /// <summary>
        /// Verifies if a status is active.
        /// </summary>
        /// <param name="status">The status that need to be checked</param>
        /// <returns>True if the status is active, otherwise false</returns>
        internal static bool HasCookieStatus(HttpContext context, VGRequestStatus status)
        {
            return (GetVGStatus(context) & status) == status;
        }

        /// <summary>
        /// Gets the value of the VGStatus cookie.
        /// </summary>
        /// <returns>Current activated status</returns>
        private static VGRequestStatus GetVGStatus(HttpContext context)
        {
            VGArgumentValidation.CheckForNullReference(context, "context");

            // Get the VGStatus cookie
            HttpCookie cookie = context.Request.Cookies[VGNegotiateCookieName];

            // If there is no value, just return
            if ((cookie == null) || (cookie != null && string.IsNullOrEmpty(cookie.Value)))
            {
                return VGRequestStatus.None;
            }

            return (VGRequestStatus)Enum.Parse(typeof(VGRequestStatus), cookie.Value);
        }

        /// <summary>
        /// Active a status flasg in request status cookie
        /// </summary>
        internal static void AddVGStatus(HttpContext context, VGRequestStatus status)
        {
            VGArgumentValidation.CheckForNullReference(context, "context");

            // Get the VGStatus cookie
            HttpCookie cookie = context.Request.Cookies[VGNegotiateCookieName];

            if (cookie == null)
            {
                cookie = new HttpCookie(VGNegotiateCookieName);
                cookie.Value = Convert.ToInt16(status).ToString();
            }
            else
            {
                // If the cookie does not already contain the status, setup its value.
                if ((HasCookieStatus(context, status) == false))
                {
                    VGRequestStatus oldStatus = GetVGStatus(context);
                    oldStatus = oldStatus | status;
                    cookie.Value = Convert.ToInt16(oldStatus).ToString();
                }
            }

            // Add it to response
            context.Response.Cookies.Add(cookie);
        }
    }
}
