/*
 * Holds the authentication result shown on the diagnostics page and, when its properties carry a
 * client_list item, the client names decoded from it.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.AspNetCore.Authentication;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Diagnostics
{
    /// <summary>
    /// Model of the Diagnostics view: the cookie's authentication result and the clients it lists.
    /// </summary>
    public class DiagnosticsViewModel
    {
        public DiagnosticsViewModel(AuthenticateResult result)
        {
            AuthenticateResult = result;
            if (result?.Properties != null && result.Properties.Items.TryGetValue("client_list", out string encoded) && encoded != null)
            {
                // The item is base64url text of a UTF-8 JSON string array, e.g. ["web","api"]
                // gives two clients; without the item Clients stays the empty list.
                byte[] bytes = Base64UrlTextEncoder.Decode(encoded);
                Clients = JsonConvert.DeserializeObject<string[]>(Encoding.UTF8.GetString(bytes));
            }
        }

        public AuthenticateResult AuthenticateResult { get; }

        public IEnumerable<string> Clients { get; } = new List<string>();
    }
}
