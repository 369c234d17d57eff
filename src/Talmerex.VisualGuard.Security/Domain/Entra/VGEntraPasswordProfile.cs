/*
 * Password settings, serialized to JSON as "password" and "forceChangePasswordNextSignIn", carried
 * in a user's passwordProfile.
 */
using System;

using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  [Serializable]
  public sealed class VGEntraPasswordProfile
  {
    [JsonProperty("password")]
    public string Password { get; set; }

    [JsonProperty("forceChangePasswordNextSignIn")]
    public bool ForceChangePasswordNextSignIn { get; set; }
  }
}
