/*
 * Builds IdentityServer clients on demand from the repository behind the process runtime,
 * VGSecurityManager.Runtime, making a new Client object on each call. FindClientByIdAsync pulls
 * the application id out of the client id, confirms the application exists, then either builds the
 * private-connection client itself or passes identity-app ids to FindAppClient. FindAppClient
 * opens a craft connection, finds the stored client of the named platform and maps its lists,
 * translating grant names with ToGrantType. A null result at any step tells IdentityServer the
 * client is unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IdentityServer4;
using IdentityServer4.Models;
using IdentityServer4.Stores;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores
{
    /// <summary>
    /// IdentityServer clients from the repository: every application of the repository is the private-connection
    /// client "{applicationId}_PrivateConnection" whose secret is its id, as the core names them
    /// (VGIdentityServerCommonFunctions.GetApplicationClientId / GetApplicationSecret); a client id without the
    /// platform suffix is read as the application id; another platform suffix names the application's identity client
    /// of that platform.
    /// </summary>
    public class VGClientStore : IClientStore
    {
        public Task<Client> FindClientByIdAsync(string clientId)
        {
            // Empty ids and ids whose application part is not a GUID return null before any
            // repository read.
            if (string.IsNullOrEmpty(clientId) || !Guid.TryParse(VGIdentityServerCommonFunctions.GetApplicationId(clientId), out Guid applicationId))
                return Task.FromResult<Client>(null);

            VGIApplicationInformation application = VGSecurityManager.Runtime.CraftSystem.GetApplication(applicationId, true);
            if (application == null)
                return Task.FromResult<Client>(null);

            // Splits at the first underscore; with none, IndexOf gives -1 and Substring(0) is the
            // whole id, which the Contains check below keeps on the private-connection path. For
            // "abc_X" the platform is "X".
            string platform = clientId.Substring(clientId.IndexOf('_') + 1);
            if (clientId.Contains("_") && platform != VGIdentityClientPlatformType.PrivateConnection.ToString())
                return Task.FromResult(FindAppClient(applicationId, clientId, platform));

            // The private-connection client is allowed openid, profile, the local API scope and
            // every VG identity resource and API scope.
            var scopes = new List<string> { IdentityServerConstants.StandardScopes.OpenId, IdentityServerConstants.StandardScopes.Profile, IdentityServerConstants.LocalApi.ScopeName };
            scopes.AddRange(VGIdentityServerCommonFunctions.GetVGIdentityResources().Select(r => r.Name));
            scopes.AddRange(VGIdentityServerCommonFunctions.GetVGApiScopes().Select(r => r.Name));

            // The stored secret is the SHA-256 of the application's secret, as IdentityServer
            // compares hashed secrets; an empty ClientClaimsPrefix keeps client claim types free
            // of IdentityServer's default "client_" prefix.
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

        /// <summary>
        /// An identity client the repository holds for the application ("{applicationId}_{platform}"): its grant types,
        /// redirect and post-logout addresses, CORS origins and secrets, the scopes of its identity and API resources.
        /// </summary>
        private static Client FindAppClient(Guid applicationId, string clientId, string platform)
        {
            var args = new VGIdentityAppClientArgs();
            args.SetParam(VGIdentityAppClientFinder.AppId, applicationId);
            // The cast needs CraftSystem to be a VGCraftController; any other implementation
            // throws InvalidCastException here.
            var connection = ((VGCraftController)VGSecurityManager.Runtime.CraftSystem).Connection;
            VGIdentityAppClientInformation appClient;
            using (VGICraftConnectionLink link = connection.GetConnection())
            {
                link.Open();
                // Platform names are compared as case-sensitive strings; if several clients share
                // a platform, the first one found wins.
                appClient = connection.FindIdentityAppClients(args).FirstOrDefault(c => c.PlatformType.ToString() == platform);
            }
            if (appClient == null)
                return null;
            var scopes = new List<string> { IdentityServerConstants.StandardScopes.OpenId };
            // openid is always allowed; a name found in both identity and API resources is reduced
            // to one by Distinct below.
            scopes.AddRange(appClient.IdentityResources.Select(r => r.Name).Concat(appClient.ApiResources.Select(r => r.Name)));
            // With no secrets, RequireClientSecret is false, so the client is a public one known
            // by id alone; null lists become empty ones so no Client collection is null.
            return new Client
            {
                ClientId = clientId,
                ClientName = appClient.Name,
                ClientSecrets = (appClient.Secrets ?? new List<VGSecret>()).Select(s => new Secret(s.Value.Sha256(), s.Description, s.Expiration)).ToList(),
                RequireClientSecret = appClient.Secrets != null && appClient.Secrets.Count > 0,
                AllowedGrantTypes = (appClient.AllowedGrantTypes ?? new List<string>()).Select(ToGrantType).ToList(),
                RedirectUris = appClient.RedirectURIs ?? new List<string>(),
                PostLogoutRedirectUris = appClient.PostLogoutURIs ?? new List<string>(),
                AllowedCorsOrigins = appClient.AllowedCorsOriginis ?? new List<string>(),
                AllowedScopes = scopes.Distinct().ToList()
            };
        }

        /// <summary>The OAuth name of a VGGrantType (the extension grants keep their own name).</summary>
        private static string ToGrantType(string grantType)
        {
            // DeviceCode maps to IdentityServer's DeviceFlow name; other known values map to the
            // same-named GrantType constant.
            switch (grantType)
            {
                case VGGrantType.AuthorizationCode: return GrantType.AuthorizationCode;
                case VGGrantType.Implicit: return GrantType.Implicit;
                case VGGrantType.Hybrid: return GrantType.Hybrid;
                case VGGrantType.ClientCredentials: return GrantType.ClientCredentials;
                case VGGrantType.ResourceOwnerPassword: return GrantType.ResourceOwnerPassword;
                case VGGrantType.DeviceCode: return GrantType.DeviceFlow;
                default: return grantType;
            }
        }
    }
}
