/*
 * Deserialization target for an Entra domain record that keeps only its JSON "id".
 */
using Newtonsoft.Json;
using System;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    [Serializable]
    sealed class VGEntraDomainEntity
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
