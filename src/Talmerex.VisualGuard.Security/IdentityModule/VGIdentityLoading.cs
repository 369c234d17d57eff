using Talmerex.VisualGuard.Security.Common;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// To load identities with more possibilities
    /// </summary>
    public class VGIdentityLoading : VGIIdentityLoading
    {
        #region fields

        /// <summary>
        /// User id.
        /// </summary>
        private string _userId = string.Empty;

        /// <summary>
        /// subIdentity
        /// </summary>
        private IIdentity _subIdentity = null;

        /// <summary>
        /// Virtual Identity
        /// </summary>
        private bool _isVirtual = false;

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="userID">user id.</param>
        /// <param name="subIdentity">The inner sub identity 
        /// used to determine the Windows Identity or the 
        /// federated token. Should be one of the Microsoft.AzureADBearerToken.IIdentity,
        /// Talmerex.VisualGuard.Security.ActiveDirectotyModule.VGActiveDirectoryIdentity
        /// or System.Security.Principal.IIdentity</param>
        /// <param name="isVirtual">is Virtual Identity</param>
        public VGIdentityLoading(string userID, IIdentity subIdentity, bool isVirtual)
        {
            // A null sub identity is rejected before the user id is checked, so it is reported
            // first when both are bad.
            VGArgumentValidation.CheckForNullReference(subIdentity, nameof(subIdentity));
            // An empty user id is rejected here, so VGUserID is never empty once construction
            // succeeds.
            VGArgumentValidation.CheckForEmptyString(userID, nameof(userID));

            _userId = userID;
            _subIdentity = subIdentity;
            // Every field is set only here and then exposed read-only, so the instance does not
            // change after construction.
            _isVirtual = isVirtual;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <value>The user ID.</value>
        public string VGUserID
        {
            get { return _userId; }   
        }

        public IIdentity SubIdentity
        {
            get { return _subIdentity; }
        }
        
        /// <summary>
        /// Gets whether this identity in Virtual.
        /// </summary>
        /// <value>The virtual property.</value>
        public bool IsVirtualIdentity
        {
            get { return _isVirtual; }
        }

        #endregion
    }
}
