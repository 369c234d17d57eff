using System;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System.Security.Principal;

namespace Talmerex.VisualExpert.Engine
{
    /// <summary>
    /// Class defining a session.
    /// A session is created when a user connects to VisualExpert (VisualExpert or VisualExpert.Studio) and disappears when the user leaves it.
    /// A user can have multiple simultaneous sessions.
    /// A session identifies the user and the computer from which he connects to VisualExpert.
    /// </summary>
    public class VESession
    {
        /// <summary>
        /// Constructor.
        /// Creates a new session. To be called by Studio.
        /// </summary>
        public VESession()
        {
            // Studio sessions always describe the Windows account running this process, never a
            // remote user.
            using (WindowsIdentity currentUser = WindowsIdentity.GetCurrent())
            {
                // User is the account SID; its string form is what SID holds.
                this.SID = currentUser.User.ToString();
                this.ComputerId = System.Environment.MachineName;
                this.UserName = currentUser.Name;
            }
            // Studio sessions are always created as standard users and counted as authenticated.
            this.UserType = VEUserType.Windows;
            this.ApplicationType = VEApplicationType.WinConsole;
            this.IsAuthenticated = true;
            // A fresh GUID string per construction, so two Studio sessions of one user never share
            // an id.
            this.SessionId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Constructor.
        /// Creates a new session. To be called by Server to create session objects for VisualExpert users.
        /// </summary>
        /// <param name="userType">user type</param>
        /// <param name="sid">Windows user SID</param>
        /// <param name="computerId">computer name</param>
        /// <param name="userName">user name</param>
        /// <param name="sessionId">Server session id (VisualExpert specific)</param>
        /// <param name="isAuthenticated">has been authenticated: true or false</param>
        public VESession(VEUserType userType, string sid, string computerId, string userName, string sessionId, bool isAuthenticated = true)
        {
            // Values are stored as given; null or empty strings are not checked here.
            this.SID = sid;
            this.ComputerId = computerId;
            this.UserName = userName;
            this.IsAuthenticated = isAuthenticated;
            this.UserType = userType;
            this.SessionId = sessionId;
            // Server-built sessions are always tagged VisualExpert, whatever the caller passes.
            this.ApplicationType = VEApplicationType.WebConsole;
        }

        /// <summary>
        /// Windows user “Security identifier”
        /// </summary>
        public string SID
        {
            get;
            private set;
        }

        /// <summary>
        /// Name of the computer from which the user connects
        /// </summary>
        public string ComputerId
        {
            get;
            private set;
        }

        /// <summary>
        /// Windows user name
        /// </summary>
        public string UserName
        {
            get;
            private set;
        }

        /// <summary>
        /// true for connected users
        /// </summary>
        public bool IsAuthenticated
        {
            // Get-only, so authentication is fixed at construction and cannot change for the
            // session's lifetime.
            get;
        }

        /// <summary>
        /// Kind of VisualExpert user
        /// </summary>
        public VEUserType UserType
        {
            get;
            private set;
        }

        /// <summary>
        /// Kind of application (Studio or VisualExpert)
        /// </summary>
        public VEApplicationType ApplicationType
        {
            get;
            private set;
        }

        /// <summary>
        /// Session Unique identifier
        /// </summary>
        public string SessionId
        {
            // Publicly settable, unlike the identity properties, so the id can be replaced after
            // construction.
            get;
            set;
        }

        /// <summary>
        /// Session User identifier
        /// </summary>
        public int UserId
        {
            // Neither constructor sets this, so it stays 0 until a caller assigns it.
            get;
            set;
        }
    }
}
