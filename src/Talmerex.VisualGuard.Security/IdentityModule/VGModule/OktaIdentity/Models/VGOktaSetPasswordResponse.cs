using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A Model for the Okta Set Password Response
    /// </summary>
    public sealed class VGOktaSetPasswordResponse : VGOktaModelBase
    {
        /// <summary>
        /// Construct a new VGOktaSetPasswordResponse instance
        /// </summary>
        public VGOktaSetPasswordResponse()
        {
            // Gives Credentials a non-null default; a reply that carries "credentials" replaces
            // this instance.
            Credentials = new VGOktaCredentials();
        }

        /// <summary>
        /// Holds the user's Credentials.
        /// </summary>
        public VGOktaCredentials Credentials { get; set; }
    }
}
