namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A Model for Okta User's Provider
    /// </summary>
    public sealed class VGOktaProvider
    {
        /// <summary>
        /// The Provider type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The Provider name
        /// </summary>
        public string Name { get; set; }
    }
}
