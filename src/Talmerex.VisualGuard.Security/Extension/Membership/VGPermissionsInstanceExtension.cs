/*
 * Collects the distinct users who hold a given permission through roles in the current
 * application, and can add users who reach those roles through groups. The data goes through three
 * dictionary-backed stages in order: permission sets that grant the permission, then the roles
 * bound to those sets, then the users in those roles. A fourth stage for groups runs only when
 * asked for. Each stage drops duplicates through its dictionary key, so an item reached by several
 * paths is counted once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Extension.Membership
{
    /// <summary>
    /// Extensions for instances members of permission.
    /// </summary>
    public static class VGPermissionsInstanceExtension
    {
        /// <summary>
        /// Gets the users in permission.
        /// </summary>
        /// <param name="permissionInstance">the permission instance</param>
        /// <param name="vgPermission">the permission to get</param>
        /// <param name="isIncludeGroupUsersAlso">if group users has to be included in the list also</param>
        /// <param name="isIncludeDescendentGroupsUsersAlso"><c>true</c> if descendent groups users has to be included also; otherwise false</param>
        /// <returns>the list of users</returns>
        public static List<VGMembershipUser> GetUsersInPermission(this VGPermissionInstance permissionInstance, VGPermission vgPermission, bool isIncludeGroupUsersAlso = false, bool isIncludeDescendentGroupsUsersAlso = false)
        {
            VGSecurityRuntime runTime = permissionInstance.Runtime;
            // Only permission sets of the current application are searched, so grants made in
            // other applications are not counted.
            VGPermissionSetCollection permissionSetCollection = runTime.PermissionSets.GetPermissionSetByApplication(runTime.Application.GetCurrentApplication());
            Dictionary<Guid, VGPermissionSet> AllPermissionSets = new Dictionary<Guid, VGPermissionSet>();

            // A set qualifies when any of its granted permissions has the same Id as the requested
            // one; it is keyed by RepositoryId, so a repeated set is added once.
            foreach (VGPermissionSet set in permissionSetCollection)
                if (set.GrantedPermissions.Any(x => x.Id == vgPermission.Id))
                    if (!AllPermissionSets.ContainsKey(set.RepositoryId))
                        AllPermissionSets.Add(set.RepositoryId, set);

            Dictionary<Guid, VGRole> AllRoles = new Dictionary<Guid, VGRole>();
            foreach (VGPermissionSet p in AllPermissionSets.Values)
            {
                // A role bound to several qualifying sets is kept once, keyed by its RepositoryId.
                foreach (VGRole r in runTime.Roles.GetRolesByPermissionSet(p))
                {
                    if (!AllRoles.ContainsKey(r.RepositoryId))
                        AllRoles.Add(r.RepositoryId, r);
                }
            }

            // Users are keyed by their string RepositoryId, so someone holding two qualifying
            // roles appears once in the result.
            Dictionary<string, VGMembershipUser> AllUsers = new Dictionary<string, VGMembershipUser>();
            foreach (VGRole role in AllRoles.Values)
            {
                foreach (VGMembershipUser user in runTime.Roles.GetUsersInRole(role))
                {
                    if (!AllUsers.ContainsKey(user.RepositoryId))
                        AllUsers.Add(user.RepositoryId, user);
                }
            }

            // When group users are not requested, the descendant flag has no effect.
            if (!isIncludeGroupUsersAlso)
            {
                return AllUsers.Values.ToList();
            }
            else
            {
                Dictionary<Guid, VGGroup> Allgroups = new Dictionary<Guid, VGGroup>();
                foreach (VGRole r in AllRoles.Values)
                {
                    // Groups are keyed by Id, unlike roles and sets, which are keyed by
                    // RepositoryId.
                    foreach (VGGroup group in runTime.Groups.GetGroupsFromRole(r))
                    {
                        if (!Allgroups.ContainsKey(group.Id))
                        {
                            Allgroups.Add(group.Id, group);
                        }

                        // Descendants are looked up for every group returned for a role, even one
                        // already added, and only unseen descendants are stored.
                        if (isIncludeDescendentGroupsUsersAlso)
                        {
                            // liste des groupes descendant
                            List<VGGroup> desGroups = runTime.Groups.GetDescendantGroupsFromGroup(group);
                            foreach (VGGroup desGroup in desGroups)
                            {
                                if (!Allgroups.ContainsKey(desGroup.Id))
                                {
                                    Allgroups.Add(desGroup.Id, desGroup);
                                }
                            }
                        }
                    }

                }


                // Group members go into the same user dictionary, so a user who is both a direct
                // role member and a group member is returned once.
                foreach (VGGroup grp in Allgroups.Values)
                {
                    foreach (VGMembershipUser user in runTime.Groups.GetUsersFromGroup(grp))
                    {
                        if (!AllUsers.ContainsKey(user.RepositoryId))
                            AllUsers.Add(user.RepositoryId, user);
                    }
                }
                return AllUsers.Values.ToList();
            }
        }
    }
}
