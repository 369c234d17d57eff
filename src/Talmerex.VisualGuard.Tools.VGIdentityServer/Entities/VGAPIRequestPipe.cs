using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// Scoped Service of HTTP request pipe
    /// VG API HTTP things of VG services.
    /// </summary>
    public class VGAPIRequestPipe : IRequestPipe
    {
        #region Constructor
        /// <summary>
        /// Used for creating new Instance of VGAPIRequestPipe class.
        /// </summary>
        public VGAPIRequestPipe()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// VGToken
        /// </summary>
        public string VGToken { get; set; }

        /// <summary>
        /// Client ID
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Application ID retrieved from Config file and assigned to it
        /// </summary>
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// runtime object initialized here and
        /// used across the VG IDSrv to perform the user related action
        /// </summary>
        public VGSecurityRuntime Runtime { get; set; }

        /// <summary>
        /// UserID stored after calling the Validate/Authenticate function to be used for other function passed from the client application -->VGAPI
        /// </summary>
        public string UserId { get; set; }
        #endregion
    }
}
