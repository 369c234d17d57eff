using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using IdentityServer4.Models;
using IdentityServer4.Services;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using VGClaims = Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerConstants.VGClaims;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores
{
    /// <summary>
    /// Claims of the tokens and of the user-info answer: the claims of the subject (the vgToken the grant validator or the
    /// login page put on it, ...) that the requested resources ask for, and the VisualGuard claims of the requested VG
    /// scopes, in every token, read from the principal the subject's VGToken signs in to the client's application (the same for the password
    /// grant and the interactive login): vgRoles and vgPermissions (one claim a role or permission name; permissions by
    /// full name), vgApplications, the profile (vgFirstname, vgLastname, vgEmail and one vgUA_&lt;attribute&gt; claim a user
    /// attribute), vgStartDate/vgEndDate, vgIsApproved, vgIsLocked and the developer ids (vgDevApps, vgDevRoles,
    /// vgDevPermissions). The subject is active while it has an identity.
    /// </summary>
    public class VGProfileService : IProfileService
    {
        public Task GetProfileDataAsync(ProfileDataRequestContext context)
        {
            // A vgUA_<attribute> claim is one of the claims of vgUserAttribute (the user attributes of the VGProfile scope).
            bool OfType(Claim c, string type) => c.Type == type
                || type == VGClaims.VGUserAttributeClaim && c.Type.StartsWith(VGIdentityServerConstants.VGUserAttributeDynamicClaimPrefix, StringComparison.Ordinal);
            context.IssuedClaims.AddRange(context.Subject.Claims.Where(c => context.RequestedClaimTypes.Any(t => OfType(c, t))));

            // The VG claims of the requested VG scopes go into every token (the password grant gives no identity token), and
            // the user-info answer copies them from the access token's subject when it has them.
            IEnumerable<string> scopeClaimTypes = context.RequestedResources?.IdentityResources.SelectMany(r => r.UserClaims) ?? Enumerable.Empty<string>();
            ICollection<string> requested = context.RequestedClaimTypes.Concat(scopeClaimTypes).Distinct()
                .Where(t => t != VGClaims.VGTokenClaim && t.StartsWith("vg", StringComparison.Ordinal) && !context.Subject.HasClaim(c => OfType(c, t))).ToList();
            string vgToken = context.Subject.Claims.FirstOrDefault(c => c.Type == VGClaims.VGTokenClaim)?.Value;
            if (requested.Count == 0 || string.IsNullOrEmpty(vgToken) || context.Client == null
                || !Guid.TryParse(VGIdentityServerCommonHelper.GetApplicationId(context.Client.ClientId), out Guid applicationId))
                return Task.CompletedTask;

            VGSecurityRuntime runtime = new VGSecurityRuntime(VGSecurityManager.Runtime, applicationId);
            VGAuthorizationState state = runtime.LoadSecurity(new VGToken(vgToken));
            VGPrincipal principal = runtime.Principal as VGPrincipal;
            if (state.Status != VGAuthorizationStatus.Success || principal == null)
            {
                VGTrace.WriteVerbose("<VGProfileService> VGToken of the subject is not authorized: " + state.Status);
                return Task.CompletedTask;
            }

            List<Claim> claims = new List<Claim>();
            VGGrantedRole[] roles = principal.Roles;
            List<VGPermission> permissions = principal.GetAllCurrentPermissions();
            if (requested.Contains(VGClaims.VGRolesClaim))
                claims.AddRange(roles.Select(r => new Claim(VGClaims.VGRolesClaim, r.Name)));
            if (requested.Contains(VGClaims.VGPermissionsClaim))
                claims.AddRange(permissions.Select(p => new Claim(VGClaims.VGPermissionsClaim, p.FullName)));
            if (requested.Contains(VGClaims.VGDevRolesClaim))
                claims.AddRange(roles.Select(r => new Claim(VGClaims.VGDevRolesClaim, r.Id.ToString())));
            if (requested.Contains(VGClaims.VGDevPermissionsClaim))
                claims.AddRange(permissions.Select(p => new Claim(VGClaims.VGDevPermissionsClaim, p.Id.ToString())));
            if (requested.Contains(VGClaims.VGDevAppsClaim))
                claims.Add(new Claim(VGClaims.VGDevAppsClaim, applicationId.ToString()));
            if (requested.Contains(VGClaims.VGApplicationsClaim))
                claims.Add(new Claim(VGClaims.VGApplicationsClaim, runtime.Application.GetCurrentApplication().Name));

            string[] userClaims = { VGClaims.VGFirstnameClaim, VGClaims.VGLastnameClaim, VGClaims.VGEmailClaim, VGClaims.VGUserAttributeClaim,
                VGClaims.VGStartDateClaim, VGClaims.VGEndDateClaim, VGClaims.VGIsApprovedClaim, VGClaims.VGIsLockedClaim };
            VGMembershipUser user = userClaims.Any(requested.Contains) ? runtime.Membership.GetUser() : null;
            if (user != null)
            {
                AddValue(claims, requested, VGClaims.VGFirstnameClaim, user.FirstName);
                AddValue(claims, requested, VGClaims.VGLastnameClaim, user.LastName);
                AddValue(claims, requested, VGClaims.VGEmailClaim, user.Email);
                AddValue(claims, requested, VGClaims.VGStartDateClaim, user.StartDate.ToString("o", CultureInfo.InvariantCulture));
                AddValue(claims, requested, VGClaims.VGEndDateClaim, user.EndDate.ToString("o", CultureInfo.InvariantCulture));
                AddValue(claims, requested, VGClaims.VGIsApprovedClaim, user.IsApproved ? "true" : "false");
                AddValue(claims, requested, VGClaims.VGIsLockedClaim, user.IsLockedOut ? "true" : "false");
                if (requested.Contains(VGClaims.VGUserAttributeClaim))
                {
                    foreach (VGProfileValue value in user.ProfileValues)
                    {
                        if (value.PropertyValue != null)
                            claims.Add(new Claim(VGIdentityServerConstants.VGUserAttributeDynamicClaimPrefix + value.PropertyName,
                                Convert.ToString(value.PropertyValue, CultureInfo.InvariantCulture)));
                    }
                }
            }

            context.IssuedClaims.AddRange(claims);
            return Task.CompletedTask;
        }

        private static void AddValue(List<Claim> claims, ICollection<string> requested, string type, string value)
        {
            if (requested.Contains(type) && !string.IsNullOrEmpty(value))
                claims.Add(new Claim(type, value));
        }

        public Task IsActiveAsync(IsActiveContext context)
        {
            context.IsActive = context.Subject?.Identity != null;
            return Task.CompletedTask;
        }
    }
}
