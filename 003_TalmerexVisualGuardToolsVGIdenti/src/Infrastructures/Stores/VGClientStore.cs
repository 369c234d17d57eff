using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IdentityServer4;
using IdentityServer4.Models;
using IdentityServer4.Stores;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores
{
    /// <summary>
    /// IdentityServer clients from the repository: every application of the repository is the private-connection
    /// client "{applicationId}_PrivateConnection" whose secret is its id, as the core names them
    /// (VGIdentityServerCommonFunctions.GetApplicationClientId / GetApplicationSecret); a client id without the
    /// platform suffix is read as the application id.
    /// </summary>
    public class VGClientStore : IClientStore
    {
        public Task<Client> FindClientByIdAsync(string clientId)
        {
            if (string.IsNullOrEmpty(clientId) || !Guid.TryParse(VGIdentityServerCommonFunctions.GetApplicationId(clientId), out Guid applicationId))
                return Task.FromResult<Client>(null);

            VGIApplicationInformation application = VGSecurityManager.Runtime.CraftSystem.GetApplication(applicationId, true);
            if (application == null)
                return Task.FromResult<Client>(null);

            var scopes = new List<string> { IdentityServerConstants.StandardScopes.OpenId, IdentityServerConstants.StandardScopes.Profile, IdentityServerConstants.LocalApi.ScopeName };
            scopes.AddRange(VGIdentityServerCommonFunctions.GetVGIdentityResources().Select(r => r.Name));
            scopes.AddRange(VGIdentityServerCommonFunctions.GetVGApiScopes().Select(r => r.Name));

            return Task.FromResult(new Client
            {
                ClientId = clientId,
                ClientName = application.Name,
                ClientSecrets = { new Secret(VGIdentityServerCommonFunctions.GetApplicationSecret(applicationId).Sha256()) },
                AllowedGrantTypes = GrantTypes.ResourceOwnerPasswordAndClientCredentials,
                RequireConsent = false,
                AllowOfflineAccess = true,
                AllowedScopes = scopes,
                AlwaysSendClientClaims = true,
                ClientClaimsPrefix = string.Empty
            });
        }
    }
}
