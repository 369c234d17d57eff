using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A Model for the Okta Set Password Request
    /// </summary>
    public sealed class VGOktaSetPasswordRequest : VGOktaModelBase
    {
        /// <summary>
        /// Construct a new VGOktaSetPasswordRequest instance
        /// </summary>
        public VGOktaSetPasswordRequest()
        {
            // Built eagerly so Credentials.Password and Credentials.Provider can be filled in
            // straight away without null checks.
            Credentials = new VGOktaCredentials();
        }

        /// <summary>
        /// Holds the user's Credentials.
        /// </summary>
        public VGOktaCredentials Credentials { get; set; }
        /// <summary>
        /// Serialize the current model as a json string.
        /// </summary>
        /// <returns>A json string</returns>
        public override string ToString()
        {
            // Nests the credentials as "credentials": { "password": ..., "provider": ... } in
            // camel case.
            return Serialize(this);
        }

        // The json serializer will call this on a class cast, to tell it how to serialize our class
        public static explicit operator string(VGOktaSetPasswordRequest request)
        {
            return Serialize(request);
        }
    }
}
