using System.Web;
using System.Web.Security;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// VGFormsAuthenticationService
    /// </summary>
    public class VGFormsAuthenticationService
    {
        /// <summary>
        /// Signs the in.
        /// </summary>
        public static void SignIn()
        {
            SignIn(true);
        }

        /// <summary>
        /// Signs the out.
        /// </summary>
        public static void SignOut()
        {
            if (HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName] != null)
            {
                HttpContext.Current.Response.Cookies.Remove(FormsAuthentication.FormsCookieName);
            }
            FormsAuthentication.SignOut();
        }

        /// <summary>
        /// Signs the in.
        /// </summary>
        /// <param name="createPersistentCookie">if set to <c>true</c> [create persistent cookie].</param>
        public static void SignIn(bool createPersistentCookie)
        {
            VGIPrincipal principal = VGSecurityManager.Principal;
            if (principal != null)
            {
                SignIn(principal, createPersistentCookie);
            }
        }

        /// <summary>
        /// Signs the in.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="createPersistentCookie">if set to <c>true</c> [create persistent cookie].</param>
        public static void SignIn(VGIPrincipal principal, bool createPersistentCookie)
        {
            Common.VGArgumentValidation.CheckForNullReference(principal, "principal");
            SignIn(principal.RepositoryId, createPersistentCookie);
        }

        /// <summary>
        /// Signs the in.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="createPersistentCookie">if set to <c>true</c> [create persistent cookie].</param>
        public static void SignIn(string username, bool createPersistentCookie)
        {
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(username, createPersistentCookie, 30);
            string encryptedTicket = FormsAuthentication.Encrypt(ticket);
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, encryptedTicket);
            cookie.HttpOnly = true;
            cookie.Secure = FormsAuthentication.RequireSSL;
            cookie.Path = FormsAuthentication.FormsCookiePath;
            cookie.Domain = FormsAuthentication.CookieDomain;
            if (createPersistentCookie)
            {
                cookie.Expires = ticket.Expiration;
            }
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
