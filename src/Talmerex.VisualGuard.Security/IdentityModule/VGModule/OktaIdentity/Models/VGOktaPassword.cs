namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A Model for Okta User's Password
    /// </summary>
    public sealed class VGOktaPassword
    {
        /// <summary>
        /// The user's Password
        /// </summary>
        public string Value { get; set; }
    }
}
