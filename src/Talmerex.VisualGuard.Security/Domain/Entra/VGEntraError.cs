/*
 * Deserializes Entra error responses from either a code-and-message shape or an OAuth-style error,
 * description and error-codes shape; only the fields present in a response are filled.
 */
using System;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    [Serializable]
    public class VGEntraError
    {
        [JsonProperty("code")]
        public string ErrorCode { get; set; }

        [JsonProperty("message")]
        public string ErrorMessage { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }

        [JsonProperty("error_codes")]
        public string[] ErrorCodes { get; set; }
    }
}
