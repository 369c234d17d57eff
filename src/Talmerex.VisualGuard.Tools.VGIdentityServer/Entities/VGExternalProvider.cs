namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// External Provider/scheme class with display name and scheme/authentication-type
    /// </summary>
    public class VGExternalProvider
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the VGIdentity module display.
        /// </summary>
        /// <value>
        /// The name of the VGIdentity module display.
        /// </value>
        public string VGIdentityModuleDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the name of the VGIdentity module.
        /// </summary>
        /// <value>
        /// The name of the VGIdentity module.
        /// </value>
        public string VGIdentityModuleName { get; set; }

        #endregion
    }
}
