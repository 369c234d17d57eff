/*
 * Holds the id, display name and SID text that Entra users and groups share, mapped from their
 * JSON fields.
 */
using System;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    [Serializable]
    public abstract class VGEntraEntity
    {
        [JsonProperty("id")]
        public virtual Guid Id { get; set; }

        [JsonProperty("displayName")]
        public virtual string Name { get; set; }


        [JsonProperty("securityIdentifier")]
        public virtual string Sid { get; set; }
    }
}
