/*
 * Answers IdentityServer from one fixed set of identity and API resources, built once in a static
 * field and shared by every instance. Each lookup filters those lists on the call and returns an
 * already completed task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IdentityServer4;
using IdentityServer4.Models;
using IdentityServer4.Stores;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores
{
    /// <summary>
    /// IdentityServer resources: openid and profile, the VisualGuard identity resources (VGToken, VGRoles,
    /// VGPermissions, ...), the local API (IdentityServerApi, whose access token carries the caller's VGToken, which the
    /// API's AuthenticateAttribute loads) and the VisualGuard API resources of the core.
    /// </summary>
    public class VGResourceStore : IResourceStore
    {
        /// <summary>
        /// Nothing in this class rebuilds it after Create runs at type initialisation.
        /// </summary>
        private static readonly Resources _resources = Create();

        private static Resources Create()
        {
            // Each VisualGuard identity resource is copied with its description, required and
            // emphasize flags.
            var identityResources = new List<IdentityResource> { new IdentityResources.OpenId(), new IdentityResources.Profile() };
            identityResources.AddRange(VGIdentityServerCommonFunctions.GetVGIdentityResources()
                .Select(r => new IdentityResource(r.Name, r.DisplayName, r.UserClaims) { Description = r.Description, Required = r.IsRequired, Emphasize = r.Emphasize }));

            // The two VG claims listed here are the user claims of the local API resource; the
            // VisualGuard API scopes added after it keep only their description.
            var apiResources = new List<ApiResource> { new ApiResource(IdentityServerConstants.LocalApi.ScopeName, "Local API access",
                new[] { VGIdentityServerConstants.VGClaims.VGTokenClaim, VGIdentityServerConstants.VGClaims.VGPrivateConnAppIdClaim }) };
            apiResources.AddRange(VGIdentityServerCommonFunctions.GetVGApiScopes()
                .Select(r => new ApiResource(r.Name, r.DisplayName, r.UserClaims) { Description = r.Description }));

            return new Resources(identityResources, apiResources);
        }

        public Task<IEnumerable<IdentityResource>> FindIdentityResourcesByScopeAsync(IEnumerable<string> scopeNames)
        {
            // Matches names exactly; the Where runs when the caller enumerates the result, and
            // unknown names just match nothing.
            return Task.FromResult(_resources.IdentityResources.Where(r => scopeNames.Contains(r.Name)));
        }

        public Task<IEnumerable<ApiResource>> FindApiResourcesByScopeAsync(IEnumerable<string> scopeNames)
        {
            // Compares the requested names with each resource's scopes, not with the resource's
            // own name.
            return Task.FromResult(_resources.ApiResources.Where(r => r.Scopes.Any(s => scopeNames.Contains(s.Name))));
        }

        public Task<ApiResource> FindApiResourceAsync(string name)
        {
            // Null when no resource has the name.
            return Task.FromResult(_resources.ApiResources.FirstOrDefault(r => r.Name == name));
        }

        public Task<Resources> GetAllResourcesAsync()
        {
            return Task.FromResult(_resources);
        }
    }
}
