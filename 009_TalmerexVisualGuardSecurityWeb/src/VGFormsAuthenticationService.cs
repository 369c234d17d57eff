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
            string encryptedTicket = FormsAuthentication.Encrypt(new FormsAuthenticationTicket(username, createPersistentCookie, 30));
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, encryptedTicket);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
