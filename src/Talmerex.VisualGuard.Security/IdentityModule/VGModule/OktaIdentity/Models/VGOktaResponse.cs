/*
 * Holds the models for reading responses and wrapping HTTP results, plus the shared JSON helpers
 * that the request models call from ToString and their string casts. Serialize writes camelCase,
 * indented JSON, while Deserialize uses Newtonsoft defaults, whose property matching ignores case,
 * so camelCase payloads still bind to the PascalCase properties here. VGOktaResponse keeps the raw
 * status string and turns it into the VGOktaStatus enum only when read. It reaches the user
 * through the "_embedded" object, then User, then Profile.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    /// <summary>
    /// A HTTP() Response Model
    /// </summary>
    /// <typeparam name="T">The associated response object</typeparam>
    public sealed class VGOktaHttpResponse<T>
    {
        /// <summary>
        /// Query if the Status of Operation
        /// </summary>
        public bool IsHttpSuccess { get; set; } = false;

        /// <summary>
        /// Construct a new response with the object type specified
        /// </summary>
        /// <param name="responseObject"></param>
        /// <param name="isHttpSuccess"></param>
        public VGOktaHttpResponse(T responseObject, bool isHttpSuccess)
        {
            ResponseObject = responseObject;
            IsHttpSuccess = isHttpSuccess;
        }

        /// <summary>
        /// Holds the request-able object
        /// </summary>
        public T ResponseObject { get; set; }
    }

    public class VGOktaModelBase
    {
        public static string Serialize<T>(T request)
        {
            try
            {
                // A new resolver is built on each call; the camelCase strategy turns a property
                // such as SessionToken into "sessionToken".
                DefaultContractResolver myResolver = new DefaultContractResolver()
                {
                    NamingStrategy = new CamelCaseNamingStrategy()
                };
                return JsonConvert.SerializeObject(request, new JsonSerializerSettings()
                {
                    ContractResolver = myResolver,
                    Formatting = Formatting.Indented
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Plain default settings are used here, without the camelCase resolver, so explicit
        /// JsonProperty names such as "_embedded" still decide the mapping.
        /// </summary>
        public static T Deserialize<T>(string request)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(request);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// A Model for the Response
    /// </summary>
    public class VGOktaResponse : VGOktaModelBase
    {
        /// <summary>
        /// Query the Status of the Response
        /// </summary>
        public string Status { get; set; } = "ProviderError";

        /// <summary>
        /// Only computed from Status, so it is left out of the JSON.
        /// </summary>
        [JsonIgnore]
        public VGOktaStatus OktaStatus
        {
            get
            {
                VGOktaStatus status = VGOktaStatus.None;
                // TryParse without ignoreCase is case-sensitive, and a null or unknown string
                // fails, giving None; for example "success" gives None if the member is named
                // Success.
                if (!Enum.TryParse(Status, out status))
                {
                    status = VGOktaStatus.None;
                }
                return status;
            }
        }

        /// <summary>
        /// Not nullable, so if the field is absent it stays at DateTime.MinValue.
        /// </summary>
        public DateTime ExpiresAt { get; set; }

        public string SessionToken { get; set; }

        public string StateToken { get; set; }

        /// <summary>
        /// The explicit name is kept even under the camelCase strategy, which by default doesn't
        /// rename specified names.
        /// </summary>
        [JsonProperty("_embedded")]
        public VGOktaAuthenticationUserData UserData { get; set; }
    }

    public class VGOktaAuthenticationUserData
    {
        public VGOktaAuthenticationUser User { get; set; }
    }

    public class VGOktaAuthenticationUser
    {
        public string Id { get; set; }

        public VGOktaAuthenticationUserProfile Profile { get; set; }
    }


    public class VGOktaAuthenticationUserProfile
    {
        public string Login { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
