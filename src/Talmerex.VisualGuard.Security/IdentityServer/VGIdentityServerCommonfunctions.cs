/*
 * Static helpers with no shared state, each building its result afresh on every call. They map a
 * scope type to the claim names it carries and find concrete identity and API resource types in
 * this assembly by reflection, creating an instance of each. They also build and split client ids
 * of the form appId_platform and derive the client id and secret for an application or the
 * console. Finally, they normalise a private connection url to an https form with a trailing
 * slash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    internal class VGIdentityServerCommonFunctions
    {
        internal static ICollection<string> GetMappedClaimsForVGScope(VGScopeType scopeType)
        {
            // A new list per call. For example, VGToken yields two names, the token claim and the
            // private connection app id claim, and VGProfile yields four.
            List<string> mappedClaims = new List<string>();

            switch (scopeType)
            {
                case VGScopeType.VGToken:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGTokenClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGPrivateConnAppIdClaim);
                    break;
                case VGScopeType.VGPermissions:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGPermissionsClaim);
                    break;
                case VGScopeType.VGRoles:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGRolesClaim);
                    break;
                case VGScopeType.VGApplications:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGApplicationsClaim);
                    break;
                case VGScopeType.VGProfile:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGFirstnameClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGLastnameClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGEmailClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGUserAttributeClaim);
                    break;
                case VGScopeType.VGActivityDate:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGStartDateClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGEndDateClaim);
                    break;
                case VGScopeType.VGIsApproved:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGIsApprovedClaim);
                    break;
                case VGScopeType.VGIsLocked:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGIsLockedClaim);
                    break;
                case VGScopeType.VGDeveloper:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGDevAppsClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGDevRolesClaim);
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGDevPermissionsClaim);
                    break;
                case VGScopeType.VGUserApi:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGUserApiClaim);
                    break;
                case VGScopeType.VGRoleApi:
                    mappedClaims.Add(VGIdentityServerConstants.VGClaims.VGRoleApiClaim);
                    break;
                default:
                    // Any scope type without a case throws instead of mapping to no claims.
                    throw new VGInvalidOperationException("Invalid VGScope : '" + scopeType.ToString() + "', Please contact VisualGuard Administrator.");
            }

            return mappedClaims;
        }

        /// <summary>
        /// Get The VG implementation of IdentityResource
        /// </summary>
        /// <returns></returns>
        internal static IEnumerable<VGIdentityResource> GetVGIdentityResources()
        {
            var lstRes = new List<VGIdentityResource>();

            // Picks every type in this assembly that is assignable to VGIdentityResource, is not
            // abstract and is not VGIdentityResource itself, in the order GetTypes returns them.
            foreach (var myType in typeof(VGIdentityServerCommonFunctions).Assembly.GetTypes().ToList().FindAll(x => (typeof(VGIdentityResource).IsAssignableFrom(x)) && x.IsAbstract == false && !x.FullName.Equals(typeof(VGIdentityResource).FullName)))
            {
                // Passing true allows a non-public parameterless constructor. A matching type
                // without any parameterless constructor makes this throw MissingMethodException.
                VGIdentityResource instance = (VGIdentityResource)Activator.CreateInstance(myType, true);
                lstRes.Add(instance);
            }

            return lstRes;
        }

        /// <summary>
        /// Get the VG implementation of IdentityScope
        /// </summary>
        /// <returns></returns>
        internal static IEnumerable<VGApiResource> GetVGApiScopes()
        {
            var lstRes = new List<VGApiResource>();

            // Same discovery as GetVGIdentityResources, applied to VGApiResource subclasses; each
            // call creates new instances.
            foreach (var myType in typeof(VGIdentityServerCommonFunctions).Assembly.GetTypes().ToList().FindAll(x => (typeof(VGApiResource).IsAssignableFrom(x)) && x.IsAbstract == false && !x.FullName.Equals(typeof(VGApiResource).FullName)))
            {
                VGApiResource instance = (VGApiResource)Activator.CreateInstance(myType, true);
                lstRes.Add(instance);
            }

            return lstRes;
        }

        internal static string GetClientId(string applicationId, string platformType)
        {
            // Only null or empty input is rejected. Whitespace-only text passes and trims to
            // empty, so "  " with "SPA" gives "_SPA".
            if (String.IsNullOrEmpty(applicationId))
                throw new InvalidOperationException("applicationId can not be null");
            if (String.IsNullOrEmpty(platformType))
                throw new InvalidOperationException("platformType can not be null");

            // Both parts are trimmed and joined with an underscore; for example, " abc " and "SPA"
            // give "abc_SPA".
            return String.Format("{0}_{1}", applicationId.Trim(), platformType.Trim());
        }

        internal static string GetApplicationId(String clientId)
        {
            // Returns the first non-empty part of the id split on underscores. For example,
            // "abc_SPA" gives "abc", "_SPA" gives "SPA", "_" gives an empty string, and an id
            // without an underscore comes back whole. An application id that itself contains an
            // underscore does not round-trip through GetClientId, whereas Guid text, which uses
            // hyphens, does.
            string appId = string.Empty;
            if (clientId.Contains("_"))
            {
                string[] splittedStr = clientId.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);

                if (splittedStr.Length > 0)
                    appId = splittedStr[0];

                return appId;
            }
            else
            {
                return clientId;
            }
        }

        internal static string GetApplicationClientId(Guid appId)
        {
            // The platform part is the enum member's name, so the id is the Guid text followed by
            // _PrivateConnection.
            var clientId = String.Format("{0}_{1}", appId.ToString(), VGIdentityClientPlatformType.PrivateConnection.ToString());
            return clientId;
        }

        internal static string GetApplicationSecret(Guid appId)
        {
            // Returns the Guid's default hyphenated text, the same text that prefixes
            // GetApplicationClientId's result.
            var clientId = appId.ToString();
            return clientId;
        }

        internal static string GetVGConsoleClientId()
        {
            // Same pattern as GetApplicationClientId, using the console's application id.
            var clientId = String.Format("{0}_{1}", VGApplicationInformation.VisualGuardConsoleId.ToString(), VGIdentityClientPlatformType.PrivateConnection.ToString());
            return clientId;
        }

        internal static string GetVGConsoleSecret()
        {
            var clientId = VGApplicationInformation.VisualGuardConsoleId.ToString();
            return clientId;
        }

        internal static string GetPrivateConnectionUrl(string url)
        {
            // Prefix checks ignore case, and any url starting with http, including https, is kept
            // as is.
            if (url.StartsWith("http", true, CultureInfo.InvariantCulture))
            {
                //do nothing
            }
            else if (url.StartsWith("grpc2:", true, CultureInfo.InvariantCulture))
            {
                url = "https" + url.Substring("grpc2".Length);
            }
            else if (url.StartsWith("grpc:", true, CultureInfo.InvariantCulture))
            {
                url = "https" + url.Substring("grpc".Length);
            }
            else if(url.StartsWith("grpcweb:", true, CultureInfo.InvariantCulture))
            {
                url = "https" + url.Substring("grpcweb".Length);
            }
            else
            {
                // Any other scheme, or an empty url, is rejected.
                throw new VGInvalidOperationException("Invalid url");
            }

            if (!url.EndsWith("/"))
            {
                url += "/";
            }

            return url;
        }
    }
}
