using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A Model for Okta Credentials
    /// </summary>
    public sealed class VGOktaCredentials : VGOktaModelBase
    {
        /// <summary>
        /// Construct a new VGOktaCredentials instance
        /// </summary>
        public VGOktaCredentials()
        {
            // Both parts are created up front so the serialized body always carries "password" and
            // "provider" objects, even when no values are set.
            Password = new VGOktaPassword();
            Provider = new VGOktaProvider();
        }

        /// <summary>
        /// Holds the user's Password.
        /// </summary>
        public VGOktaPassword Password { get; set; }

        /// <summary>
        /// Holds the user's Provider.
        /// </summary>
        public VGOktaProvider Provider { get; set; }

        /// <summary>
        /// Serialize the current model as a json string.
        /// </summary>
        /// <returns>A json string with the current response</returns>
        public override string ToString()
        {
            // Uses camel-case names with indentation, so Password.Value becomes "password": {
            // "value": ... }.
            return Serialize(this);
        }

        // The json serializer will call this on a class cast, to tell it how to serialize our class
        public static explicit operator string(VGOktaCredentials request)
        {
            return Serialize(request);
        }
    }
}
