/*
 * Extension helpers for a security runtime: load a token string, merge another application's
 * security into the current principal, clean up or clear the authorization cache, and build a
 * Windows identity. The merge is the involved path. It needs a VGPrincipal already loaded,
 * authenticates the same token in a temporary second runtime bound to the target application and,
 * on success, builds one principal that combines roles, special roles, user ids and groups from
 * both. That principal then replaces the one on the original runtime. The temporary runtime is
 * disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Extensions for VGSecurityRuntime.
    /// </summary>
    public static class VGRuntimeExtension
    {
        /// <summary>
        /// Loads the security token specified in parameter in the VGSecurityRuntime
        /// </summary>
        /// <param name="runtime">the runtime</param>
        /// <param name="token">the token</param>
        public static void LoadSecurityToken(this VGSecurityRuntime runtime, string token)
        {
            // The raw string is wrapped in a VGToken so that the runtime's token-based
            // LoadSecurity overload can be used.
            Token.VGToken securityToken = new Token.VGToken(token);
            runtime.LoadSecurity(securityToken);
        }

        /// <summary>
        /// Merges the security application.
        /// </summary>
        /// <param name="runtime">the runtime</param>
        /// <param name="applicationId">the application id</param>
        /// <returns>the state of the process</returns>
        public static VGAuthorizationState MergeSecurityApplication(this VGSecurityRuntime runtime, Guid applicationId)
        {
            VGIPrincipal principal = runtime.Principal;

            // Both checks throw before any work is done, because the merge needs the concrete
            // VGPrincipal members Token, Roles, SpecialRole and AllGroups.
            if (principal == null)
                throw new InvalidOperationException("This method needs a principal loaded in the current runtime");

            if (!(principal is VGPrincipal))
                throw new InvalidOperationException("This object is not VGPrincipal");

            VGPrincipal principalElement = (VGPrincipal)principal;

            // The second runtime is created from the current runtime and the target application
            // id, and the using block disposes it after the merged principal has been set.
            using (VGSecurityRuntime runtime2 = new VGSecurityRuntime(runtime, applicationId))
            {
                // The current principal's token is reused, so the same user is evaluated against
                // the other application.
                VGAuthorizationState authorizationState = runtime2.LoadSecurity(principalElement.Token);

                // On failure the current principal is left unchanged, and the state is still
                // returned so that the caller can inspect it.
                if (!authorizationState.IsFailed)
                {
                    VGIPrincipal principalBis = runtime2.Principal;

                    if (!(principalBis is VGPrincipal))
                        throw new InvalidOperationException("The principalBis is not VGPrincipal");

                    VGPrincipal principalElementBis = (VGPrincipal)principalBis;

                    // Current roles are added first, so when both principals hold a role with the
                    // same Id, the current application's entry is kept.
                    List<VGGrantedRole> totalGrantedRoles = new List<VGGrantedRole>();
                    totalGrantedRoles.AddRange(principalElement.Roles.ToList());
                    totalGrantedRoles.AddRange(principalElementBis.Roles.ToList());

                    // We check anyway if there are duplicate roles
                    Dictionary<Guid, VGGrantedRole> grantedRolesDictionary = new Dictionary<Guid, VGGrantedRole>();

                    foreach (VGGrantedRole grantedRole in totalGrantedRoles)
                    {
                        if (grantedRolesDictionary.ContainsKey(grantedRole.Id))
                        {
                            // Do nothing
                        }
                        else
                        {
                            grantedRolesDictionary.Add(grantedRole.Id, grantedRole);
                        }
                    }

                    List<VGGrantedRole> newTotalRoles = grantedRolesDictionary.Values.ToList();

                    List<VGGrantedRole> totalGrantedSpecialRoles = new List<VGGrantedRole>();
                    totalGrantedSpecialRoles.AddRange(principalElement.SpecialRole.ToList());
                    totalGrantedSpecialRoles.AddRange(principalElementBis.SpecialRole.ToList());

                    // We check anyway if there are duplicate special roles
                    Dictionary<string, VGGrantedRole> grantedSpecialRolesDictionary = new Dictionary<string, VGGrantedRole>();

                    foreach (VGGrantedRole grantedSpecialRole in totalGrantedSpecialRoles)
                    {
                        // The key combines the role's application id and the granted Id, so the
                        // same Id in two applications stays separate; for example, AppId A and Id
                        // 5 give "A_5".
                        string key = grantedSpecialRole.RoleId.AppId + @"_" + grantedSpecialRole.Id;

                        if (grantedSpecialRolesDictionary.ContainsKey(key))
                        {
                            // Do nothing
                        }
                        else
                        {
                            grantedSpecialRolesDictionary.Add(key, grantedSpecialRole);
                        }
                    }

                    List<VGGrantedRole> newTotalSpecialRoles = new List<VGGrantedRole>();
                    List<VGGrantedRole> mergedSpecialRoles = grantedSpecialRolesDictionary.Values.ToList();

                    List<string> newSubIdentities = principalElement.GetAllUsersId();
                    List<string> newSubIdentities2 = principalElementBis.GetAllUsersId();

                    // Ids already present in the first list are removed from the second, which is
                    // then appended; for example, [u1,u2] and [u2,u3] give [u1,u2,u3].
                    newSubIdentities2.RemoveAll(X => newSubIdentities.Contains(X));
                    newSubIdentities.AddRange(newSubIdentities2);

                    //New group list (Overriding of user assign attribute)
                    Dictionary<Guid, VGGrantedGroup> newAllGroupsDictionary = new Dictionary<Guid, VGGrantedGroup>();
                    List<VGGrantedGroup> totalGrantedGroup = new List<VGGrantedGroup>();
                    // The current principal contributes AllGroups while the other contributes only
                    // its Groups.
                    totalGrantedGroup.AddRange(principalElement.AllGroups);
                    totalGrantedGroup.AddRange(principalElementBis.Groups);

                    foreach (VGGrantedGroup grpItem in totalGrantedGroup)
                    {
                        if (!newAllGroupsDictionary.ContainsKey(grpItem.Id))
                        {
                            newAllGroupsDictionary.Add(grpItem.Id, grpItem);
                        }
                        else
                        {
                            // On a duplicate group Id, a user-assigned entry replaces one that is
                            // not user-assigned; otherwise the first entry seen is kept.
                            if (!newAllGroupsDictionary[grpItem.Id].IsUserAssign && grpItem.IsUserAssign)
                            {
                                newAllGroupsDictionary[grpItem.Id] = grpItem;
                            }
                        }
                    }

                    List<VGGrantedGroup> newAllGroups = newAllGroupsDictionary.Values.ToList();

                    // The token, identity, repository id, membership permission, profile values,
                    // granted applications and claims come from the current principal only, and
                    // the contextual groups are put into a new list.
                    VGPrincipal mergedPrincipal = new VGPrincipal(principalElement.Token, principalElement.Identity, newTotalRoles.ToArray(),
                        principalElement.RepositoryId, newSubIdentities, newTotalSpecialRoles.ToArray(), principalElement.MembershipPermission,
                        mergedSpecialRoles, newAllGroups, principalElement.ProfileValues.ProfileValuesOriginal,
                        new List<VGContextualGroup>(principalElement.ContextualGroups), principalElement.GrantedApplications, principalElement.Claims);

                    // The merged principal replaces the one on the caller's runtime, not on the
                    // temporary runtime.
                    runtime.SetPrincipal(mergedPrincipal);
                }

                return authorizationState;
            }
        }

        /// <summary>
        /// Cleans up authorization cache.
        /// </summary>
        /// <param name="runtime">the runtime</param>
        public static void CleanUpAuthorizationCache(this VGSecurityRuntime runtime)
        {
            runtime.Cache.AuthorizationCache.CleanUp();
        }

        /// <summary>
        /// Cleans the authorization cache.
        /// </summary>
        /// <param name="runtime">the runtime</param>
        public static void ClearAuthorizationCache(this VGSecurityRuntime runtime)
        {
            runtime.Cache.AuthorizationCache.Clear();
        }

        /// <summary>
        /// Creates a new Windows identity.
        /// </summary>
        /// <param name="name">Display name of the identity</param>
        /// <param name="sid">SID of the identity</param>
        /// <param name="groupSIDs">List of SID group</param>
        /// <returns>the new identity</returns>
        public static VGIIdentity CreateWindowsIdentity(string name, string sid, List<string> groupSIDs)
        {
            // This is a plain static method rather than an extension, so it is called through the
            // class name and needs no runtime.
            VGWindowsInternalIdentity identity = new VGWindowsInternalIdentity(name, sid, groupSIDs);
            return identity;
        }
    }
}
