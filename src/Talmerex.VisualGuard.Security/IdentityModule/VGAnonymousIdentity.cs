using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// It determines the anonymous identity
    /// </summary>
    [Serializable]
    public class VGAnonymousIdentity : VGIIdentity, IIdentity
    {
        #region const

        /// <summary>
        /// Anonymous user name
        /// </summary>
        internal const string AnonymousUserId = "<Anonymous>";
        #endregion

        #region ctor

        /// <summary>
        /// Ctor
        /// </summary>
        internal VGAnonymousIdentity()
            : this(userName: "<AnonymousUser>")
        {
        }

        /// <summary>
        /// Ctor with specific user name
        /// </summary>
        /// <param name="userName">user name</param>
        internal VGAnonymousIdentity(string userName)
        {
            Name = userName;
        }

        #endregion

        /// <summary>
        /// This is always true, so callers can tell this identity apart from a real login.
        /// </summary>
        public bool IsAnonymous
        {
            get { return true; }
        }

        public string AuthenticationType
        {
            // This fixed string is how the anonymous identity shows up as an authentication type.
            get { return "VGAnonymous"; }
        }

        public bool IsAuthenticated
        {
            // This is always true even though the identity is anonymous, so checks on
            // IsAuthenticated alone will let it through.
            get { return true; }
        }


        /// <summary>
        /// The name of the current identity
        /// </summary>
        public string Name
        {
            get;
            // The name is set only by the constructors, and it is stored as given, with no null
            // check.
            private set;
        }
    }
}
