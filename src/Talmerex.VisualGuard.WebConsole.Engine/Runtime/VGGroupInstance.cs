/*
 * Adapts group operations of the VisualGuard security runtime (VGSecurityManager.Runtime) for the
 * web console: creating, listing, paging, updating and deleting groups, managing which users
 * belong to them, and granting or revoking their roles. Most public methods fetch VGGroup, VGRole
 * or VGApplication objects from the runtime and wrap them in view models such as GroupModel,
 * AddRemoveTreeItem, RoleGridItem or GroupGridItem. Role pickers are flat trees: application nodes
 * keyed by repository id come first, then role nodes keyed as "applicationId|roleId" whose
 * ParentId is their application id, or null for shared roles. Create and update run
 * IsDuplicateGroup first, and the assign/grant methods compare a desired selection with the
 * current state and apply only the difference. The single field is the optional host environment,
 * which is handed to VGMembershipInstance when users are converted.
 */
using System.Linq;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Group;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models.User;
using Talmerex.VisualGuard.WebConsole.Engine.Injector;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Every operation reads the static VGSecurityManager.Runtime rather than an injected
    /// repository, so the two constructors differ only in whether _environment is set.
    /// </summary>
    public class VGGroupInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Host environment passed to VGMembershipInstance by the user-listing methods; it stays
        /// null when the parameterless constructor is used.
        /// </summary>
        private VGIWebHostEnvironment _environment = null;
        public VGGroupInstance() { }

        public VGGroupInstance(VGIWebHostEnvironment environment) 
        {
            _environment = environment;
        }

        /// <summary>
        /// Creates a root group when parentGroupId is Guid.Empty, otherwise a child of that parent.
        /// The duplicate check passes Guid.Empty as the excluded id, so any existing group with the
        /// same name, compared ignoring case, under the same parent blocks creation with
        /// VGDuplicateEntityException before the runtime is touched.
        /// </summary>
        public GroupModel CreateGroup(string groupName, Guid parentGroupId)
        {
            
            if (IsDuplicateGroup(groupName, parentGroupId, Guid.Empty))
            {
                throw new VGDuplicateEntityException("Duplicate group found with the name: " + groupName + ".");
            }

            VGGroup group = null;
            // Guid.Empty is the "no parent" marker here; the runtime has a separate overload for
            // root groups, so the empty id is never passed on as a parent.
            if (Guid.Empty == parentGroupId)
            {
                group = VGSecurityManager.Runtime.Groups.CreateGroup(groupName);
            }
            else
            {
                group = VGSecurityManager.Runtime.Groups.CreateGroup(groupName, parentGroupId);
            }

            GroupModel groupModel = new GroupModel(group);
            return groupModel;
        }

        /// <summary>
        /// Builds a tree of every application and every role, both sorted by name, with each role
        /// node's IsDisabled showing whether the current administrator may grant or revoke that
        /// kind of role. Unlike GetListToGrantRoles, no role is left out; restricted ones are only
        /// disabled.
        /// </summary>
        public List<AddRemoveTreeItem> GetListToRevokeRoles(List<Guid> groups)
        {
            List<AddRemoveTreeItem> applicationItems = new List<AddRemoveTreeItem>();

            // Application nodes are added first and keyed by their RepositoryId string; they carry
            // no NodeId or ParentId.
            foreach (VGApplication a in VGSecurityManager.Runtime.Application.GetAllApplications().OrderBy(x => x.Name).ToList<VGApplication>())
            {
                AddRemoveTreeItem item = new AddRemoveTreeItem();
                item.Id = a.RepositoryId.ToString();
                item.Expanded = false;
                item.Name = a.Name;
                item.icon = VGApplicationInstance.GetApplicationImagePath(a.ApplicationId);
                applicationItems.Add(item);
            }

            List<VGRole> roles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection().OrderBy(x => x.Name).ToList<VGRole>();
            // The three permission checks are read once before the loop and handed to IsDisabled
            // for every role instead of asking the runtime per role.
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToGroups();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToGroups();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToGroups();

            foreach (VGRole role in roles)
            {
                // The node id joins application and role id, e.g. "{appGuid}|{roleGuid}", so the
                // same role id under two applications yields two distinct nodes; shared roles get
                // a null ParentId and sit at the top level.
                applicationItems.Add(
                    new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = false,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsSharedRole = role.IsSharedRole,
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                    }
                );
            }

            return applicationItems;
        }

        /// <summary>
        /// Returns the ancestors reported by the runtime as models whose VGGroup reference is set
        /// to null, so only the values GroupModel took at construction travel with them.
        /// </summary>
        public List<GroupModel> GetAllParentGroups(VGGroup group)
        {
            List<GroupModel> parentGroups = new List<GroupModel>();

            foreach (VGGroup parent in VGSecurityManager.Runtime.Groups.GetAllParentGroups(group))
            {
                parentGroups.Add(new GroupModel(parent) { VGGroup = null });
            }

            return parentGroups;
        }

        /// <summary>
        /// Paging, sorting and totalRecords all come from the runtime here, unlike the root and
        /// descendant listings below, which load everything and page in memory through SortGroup;
        /// the models keep their VGGroup reference.
        /// </summary>
        public List<GroupModel> GetAllGroups(int pageIndex, int pageSize, VGSortOrderType orderType, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            VGSecurityManager.Runtime.Groups.GetAllGroup(pageIndex, pageSize, orderType, sortBy, out totalRecords)
                .ForEach(x => groups.Add(new GroupModel(x)));
    
            return groups;
        }

        /// <summary>
        /// Loads every root group, records the unpaged count, then sorts and cuts out the requested
        /// page in memory. HasItems tells the tree whether a node can be expanded and costs one
        /// extra runtime call per group on the page; the VGGroup reference is cleared after
        /// HasItems no longer needs it.
        /// </summary>
        public List<GroupModel> GetAllRootGroups(int pageIndex, int pageSize, VGSortOrderType orderType, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            List<VGGroup> allGroups = VGSecurityManager.Runtime.Groups.GetRootGroups();
            // Taken before SortGroup, so it counts all pages: 23 roots with pageSize 10 gives
            // totalRecords 23, and pageIndex 2 then holds the last 3 groups.
            totalRecords = allGroups.Count;

            allGroups = SortGroup(allGroups, pageIndex, pageSize, sortBy, orderType);
            GroupModel groupModel = null;
            foreach (VGGroup group in allGroups)
            {
                 groupModel = new GroupModel(group);
                 groupModel.VGGroup = null;
                 groupModel.HasItems = VGSecurityManager.Runtime.Groups.GetDescendantGroupsFromGroup(group).Count != 0;
                 groups.Add(groupModel);
            }

            return groups;
        }

        /// <summary>
        /// Same flow as GetAllRootGroups, but for the groups the runtime's
        /// GetDescendantGroupsFromGroup returns for vgGroup, which is the same call used for
        /// HasItems; here each model keeps its VGGroup reference.
        /// </summary>
        public List<GroupModel> GetDescendantGroupsFromGroup(VGGroup vgGroup, int pageIndex, int pageSize, VGSortOrderType orderType, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
             List<GroupModel> groups = new List<GroupModel>();

             List<VGGroup> allGroups = VGSecurityManager.Runtime.Groups.GetDescendantGroupsFromGroup(vgGroup);
             totalRecords = allGroups.Count;

             allGroups = SortGroup(allGroups, pageIndex, pageSize, sortBy, orderType);

             GroupModel groupModel = null;
             foreach (VGGroup group in allGroups)
             {
                 groupModel = new GroupModel(group);
                 groupModel.HasItems = VGSecurityManager.Runtime.Groups.GetDescendantGroupsFromGroup(group).Count != 0;
                 groups.Add(groupModel);
             }

             return groups;
        }

        /// <summary>
        /// Like GetDescendantGroupsFromGroup but sourced from the runtime's
        /// GetAllDescendantGroupsFromGroup, while HasItems for each listed group is still tested
        /// with GetDescendantGroupsFromGroup.
        /// </summary>
        public List<GroupModel> GetAllDescendantGroupsFromGroup(VGGroup vgGroup, int pageIndex, int pageSize, VGSortOrderType orderType, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            List<VGGroup> allGroups = VGSecurityManager.Runtime.Groups.GetAllDescendantGroupsFromGroup(vgGroup);
            totalRecords = allGroups.Count;
            allGroups = SortGroup(allGroups, pageIndex, pageSize, sortBy, orderType);

            GroupModel groupModel = null;
            foreach (VGGroup group in allGroups)
            {
                groupModel = new GroupModel(group);
                groupModel.HasItems = VGSecurityManager.Runtime.Groups.GetDescendantGroupsFromGroup(group).Count != 0;

                groups.Add(groupModel);
            }

            return groups;
        }

        /// <summary>
        /// Asks the runtime for every group found by name, using page 0 with int.MaxValue as page
        /// size so nothing is cut off, then filters exactly: a match needs the same name ignoring
        /// case via ToLower and the same ParentId. exceptGroupId lets UpdateGroup ignore the group
        /// being edited; Guid.Empty means nothing is excluded.
        /// </summary>
        private bool IsDuplicateGroup(string groupName, Guid parentId, Guid exceptGroupId)
        {
            int totalRecords;
            List<VGGroup> groups = VGSecurityManager.Runtime.Groups.FindGroupsByName(0, int.MaxValue, groupName, VGSortOrderType.Ascending, VGGroupSortByColumnType.LastModificationDate, out totalRecords);

            // When the search reports zero records the list is not inspected and the name counts
            // as free.
            if (0 < totalRecords)
            {
                if(exceptGroupId == Guid.Empty)
                    return groups.Any(x => x.Name.ToLower() == groupName.ToLower() && x.ParentId == parentId);

                // Example: renaming group X to "Sales" under parent P passes if the only "sales"
                // under P is X itself, because X's own id is excluded; a "SALES" under another
                // parent never conflicts.
                return groups.Any(x => x.Name.ToLower() == groupName.ToLower() && x.ParentId == parentId && x.Id != exceptGroupId);
            }

            return false;
        }

        /// <summary>
        /// The runtime does paging and sorting by the given pattern; HasItems is then filled for
        /// each model from its wrapped VGGroup, which is why that reference is kept on these
        /// models.
        /// </summary>
        public List<GroupModel> GetGroupsByName(string pattern, int pageIndex, int pageSize, VGSortOrderType orderType, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            VGSecurityManager.Runtime.Groups.FindGroupsByName(pageIndex, pageSize, pattern, orderType, sortBy, out totalRecords)
                .ForEach(x => groups.Add(new GroupModel(x)));
            foreach (GroupModel gm in groups)
            {
                gm.HasItems = VGSecurityManager.Runtime.Groups.GetDescendantGroupsFromGroup(gm.VGGroup).Count != 0;
            }
            return groups;
        }

        /// <summary>
        /// Single-value profile attribute search, paged and sorted by the runtime; the models keep
        /// their VGGroup reference and HasItems is not computed.
        /// </summary>
        public List<GroupModel> GetGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValue, int pageIndex, int pageSize, VGGroupSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            VGSecurityManager.Runtime.Groups.FindGroupsByProfileAttributeValue(attribute, attributeValue, pageIndex, pageSize,
                sortOrder, sortBy, out totalRecords).ForEach(x => groups.Add(new GroupModel(x)));
            return groups;
        }

        /// <summary>
        /// Range search between attributeValueFrom and attributeValueTo, paged by the runtime;
        /// unlike the single-value overload, each model's VGGroup reference is cleared before it is
        /// returned.
        /// </summary>
        public List<GroupModel> GetGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueFrom, object attributeValueTo, int pageIndex, int pageSize, VGGroupSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<GroupModel> groups = new List<GroupModel>();

            List<VGGroup> vgGroups = VGSecurityManager.Runtime.Groups.FindGroupsByProfileAttributeValue(attribute, attributeValueFrom, attributeValueTo, pageIndex, pageSize,
                sortOrder, sortBy, out totalRecords);

            GroupModel model = null;
            foreach (VGGroup vgGroup in vgGroups)
            {
                model = new GroupModel(vgGroup);
                model.VGGroup = null;
                groups.Add(model);
            }

            return groups;
        }

        /// <summary>
        /// Fetches one page of the group's users from the runtime and converts them into
        /// MembershipUser models through VGMembershipInstance, which receives this instance's
        /// environment; totalRecords is the runtime's count across all pages.
        /// </summary>
        public List<MembershipUser> GetUsersFromGroup(VGGroup group, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<VGMembershipUser> users = null;
            users = VGSecurityManager.Runtime.Groups.GetUsersFromGroup(group, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);

            VGMembershipInstance instance = new VGMembershipInstance(_environment);
            return instance.SetUsers(users);
        }

        /// <summary>
        /// Same conversion as GetUsersFromGroup, but the runtime query also takes in users of the
        /// group's descendant groups, and totalRecords counts that combined set.
        /// </summary>
        public List<MembershipUser> GetUsersFromGroupAndDescendantGroups(VGGroup group, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<VGMembershipUser> users = null;
            users = VGSecurityManager.Runtime.Groups.GetUsersFromGroupAndDescendantGroups(group, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
            VGMembershipInstance instance = new VGMembershipInstance(_environment);
            return instance.SetUsers(users);
        }

        /// <summary>
        /// Throws VGInvalidOperationException instead of returning null when the runtime has no
        /// such group, so callers always receive a model.
        /// </summary>
        public GroupModel GetGroupById(Guid groupId)
        {
            VGGroup group = VGSecurityManager.Runtime.Groups.GetGroup(groupId);

            if (null == group)
            {
                throw new VGInvalidOperationException("Could not find group by id: " + groupId);
            }

            return new GroupModel(group);
        }

        /// <summary>
        /// Validates the argument, rejects a name already used by another group under the same
        /// parent, adjusts the multi-user profile flag and only then saves through the runtime.
        /// </summary>
        public void UpdateGroup(VGGroup group)
        {
            VGArgumentValidation.CheckForNullReference(group, "group");

            if (IsDuplicateGroup(group.Name, group.ParentId, group.Id))
            {
                throw new VGDuplicateEntityException("Duplicate group found with the name: " + group.Name + ".");
            }
            // Multi-user profile support is forced off for non-contextual groups before saving, so
            // only contextual groups can keep it enabled whatever the caller sent.
            if (!group.IsContextual)
            {
                group.IsMultiUserProfileSupported = false; // We set it to avoid problem 
            }


            VGSecurityManager.Runtime.Groups.UpdateGroup(group);

        }

        public List<VGGroup> GetGroupsFromUser(VGMembershipUser user)
        {
            return VGSecurityManager.Runtime.Groups.GetGroupsFromUser(user);
        }

        public List<VGMembershipUser> GetUsersFromGroup(VGGroup group)
        {
            return VGSecurityManager.Runtime.Groups.GetUsersFromGroup(group);
        }

        /// <summary>
        /// Builds a tree of the groups the given users belong to, plus every ancestor of those
        /// groups so child nodes have parents to hang from. Only the membership groups themselves
        /// are enabled; ancestor nodes are shown expanded but disabled, and the final list is
        /// sorted by name.
        /// </summary>
        public List<AddRemoveTreeItem> GetGroupsToRemoveFromUser(List<string> userIds)
        {
            List<AddRemoveTreeItem> groups = new List<AddRemoveTreeItem>();
            var userRepo = VGSecurityManager.Runtime.Membership;
            VGMembershipUser userInfo = null;
            List<VGGroup> actualGroups = new List<VGGroup>();
            List<VGGroup> updatedGroups = new List<VGGroup>();

            foreach (string userId in userIds)
            {

                userInfo = userRepo.GetUserById(userId);
                // An unknown user id aborts the whole call with VGInvalidOperationException; no
                // partial tree is returned.
                if (userInfo == null)
                {
                    throw new VGInvalidOperationException("Could not find user by ID: " + userId);
                }


                // actualGroups is never reset between users, so after the loop it holds the
                // memberships of all listed users, and the same groups can be added to
                // updatedGroups several times.
                actualGroups.AddRange(VGSecurityManager.Runtime.Groups.GetGroupsFromUser(userInfo));

                updatedGroups.AddRange(actualGroups);

                foreach (VGGroup group in actualGroups)
                {
                    updatedGroups.AddRange(VGSecurityManager.Runtime.Groups.GetAllParentGroups(group));
                }
            }

            // Keeps the first entry per group id, removing the repeats caused by overlapping
            // memberships, shared ancestors and the accumulating list above.
            updatedGroups = updatedGroups.GroupBy(x => x.Id).Select(group => group.First()).ToList();
            
            // Ids of the groups the users belong to directly; only nodes whose id is in this list
            // are enabled below.
            List<Guid> parentIds = actualGroups.Select(x => x.Id).ToList();

            AddRemoveTreeItem item = null;
            foreach (VGGroup group in updatedGroups)
            {
                item = new AddRemoveTreeItem();
                item.Id = group.Id.ToString();
                item.NodeId = group.Id.ToString();
                item.Expanded = true;
                item.Name = group.Name;
                // A group without a Parent gets a null ParentId and so appears at the top of the
                // tree.
                item.ParentId = null == group.Parent ? null : group.ParentId.ToString();
                item.DisplayName = group.DisplayName;
                item.Description = group.Description;
                item.icon = GetGroupImagePath();
                item.IsDisabled = true;

                if (parentIds.Contains(group.Id))
                {
                    item.IsDisabled = false;
                }
                groups.Add(item);
            }

            groups = groups.OrderBy(x => x.Name).ToList();

            return groups;
        }

        /// <summary>
        /// Flattens every group from the runtime into collapsed tree items, with ParentId pointing
        /// at the parent group's id (null for root groups), sorted by name for the assign/remove
        /// dialog.
        /// </summary>
        public List<AddRemoveTreeItem> GetListToAssignRemoveGroups()
        {
            List<AddRemoveTreeItem> groups = new List<AddRemoveTreeItem>();

            List<VGGroup> groupsCollection = VGSecurityManager.Runtime.Groups.GetAllGroup();

            AddRemoveTreeItem item = null;
            foreach (VGGroup group in groupsCollection)
            {
                item = new AddRemoveTreeItem();
                item.Id = group.Id.ToString();
                item.NodeId = group.Id.ToString();
                item.Expanded = false;
                item.Name = group.Name;
                item.ParentId = null == group.Parent ? null : group.ParentId.ToString();
                item.DisplayName = group.DisplayName;
                item.Description = group.Description;
                item.icon = GetGroupImagePath();
                groups.Add(item);
            }

            groups = groups.OrderBy(x => x.Name).ToList();

            return groups;
        }

        /// <summary>
        /// Resolves each user id through the membership runtime one by one, then adds the whole
        /// list to the group with a single AddUsersToGroup call.
        /// </summary>
        public void AssignGroupToUsers(List<string> userIds, Guid groupId)
        {
            VGGroup vgGroup = VGSecurityManager.Runtime.Groups.GetGroup(groupId);
            List<VGMembershipUser> users = new List<VGMembershipUser>();
            userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));
            VGSecurityManager.Runtime.Groups.AddUsersToGroup(users, vgGroup);

        }

        /// <summary>
        /// Mirror of AssignGroupToUsers: users are resolved first and removed from the group with
        /// one RemoveUsersFromGroup call.
        /// </summary>
        public void RemoveGroupFromUsers(List<string> userIds, Guid groupId)
        {
            VGGroup vgGroup = VGSecurityManager.Runtime.Groups.GetGroup(groupId);
            List<VGMembershipUser> users = new List<VGMembershipUser>();
            userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));
            VGSecurityManager.Runtime.Groups.RemoveUsersFromGroup(users, vgGroup);
        }

        /// <summary>
        /// Lists the user's groups as grid rows sorted by GroupName, which is filled from
        /// DisplayName exactly like GroupDisplayName; every row uses the fixed group icon.
        /// </summary>
        public List<GroupGridItem> GetUserAllGroups(string userId)
        {
            List<GroupGridItem> groups = new List<GroupGridItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGMembershipUser user = runtime.Membership.GetUserById(userId);
            List<VGGroup> userGroups = runtime.Groups.GetGroupsFromUser(user);
            GroupGridItem grid;
            foreach (VGGroup userGroup in userGroups)
            {
                grid = new GroupGridItem();

                grid.Id = userGroup.Id.ToString();
                grid.GroupName = userGroup.DisplayName;
                grid.GroupDisplayName = userGroup.DisplayName;
                grid.Description = userGroup.Description;
                grid.GroupImageUrl = GetGroupImagePath();
                groups.Add(grid);
            }
            groups = groups.OrderBy(x => x.GroupName).ToList();
            return groups;
        }

        /// <summary>
        /// Treats source as the complete desired set of groups for the user and applies only the
        /// difference: ids in source that are not assigned yet are added, assigned groups missing
        /// from source are removed. Example: assigned {A,B} and source {B,C} adds C, removes A and
        /// leaves B untouched; an empty source removes the user from every group.
        /// </summary>
        public void AssignRemoveUserGroups(string userId, List<GroupGridItem> source)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGMembershipUser user = runtime.Membership.GetUserById(userId);
            List<VGGroup> assignedGroups = runtime.Groups.GetGroupsFromUser(user);

            // List of selected groups
            List<Guid> groupIds = source.Select(x => Guid.Parse(x.Id)).ToList();
            //Extracting the groups to be assigned
            List<Guid> groupsToAssign = groupIds.Where(x => !assignedGroups.Exists(y => y.Id == x)).ToList();
            //Extracting the groups to be removed
            List<Guid> groupsToRemove = assignedGroups.Where(x => !groupIds.Contains(x.Id)).Select(x => x.Id).ToList();


            // Each Id in source must parse as a Guid, since Guid.Parse above throws on anything
            // else before either runtime call runs; additions are made before removals, in two
            // separate calls.
            if (null != groupsToAssign && 0 < groupsToAssign.Count)
            {
                runtime.Groups.AddUserToGroups(userId, groupsToAssign);
            }

            if (null != groupsToRemove && 0 < groupsToRemove.Count)
            {
                runtime.Groups.RemoveUserFromGroups(userId, groupsToRemove);
            }

        }

        /// <summary>
        /// Queries by the user's RepositoryId rather than passing the user object itself.
        /// </summary>
        public List<VGGroup> GetAllGroupsAllowedForMultiProfileValuesByUserId(VGMembershipUser user)
        {
            return VGSecurityManager.Runtime.Groups.GetAllGroupsAllowedForMultiProfileValuesByUserId(user.RepositoryId);
        }

        /// <summary>
        /// Sorts in memory by name, last modification time or parent id in the requested direction,
        /// then returns only the requested page. Any other sort column falls back to
        /// newest-modified first and ignores orderBy.
        /// </summary>
        private List<VGGroup> SortGroup(List<VGGroup> groups, int pageIndex, int pageSize, VGGroupSortByColumnType sortBy, VGSortOrderType orderBy)
        {
            switch (sortBy)
            {
                case VGGroupSortByColumnType.GroupName:
                    if (orderBy == VGSortOrderType.Ascending)
                        groups = groups.OrderBy(x => x.Name).ToList();
                    else
                        groups = groups.OrderByDescending(x => x.Name).ToList();
                    break;
                case VGGroupSortByColumnType.LastModificationDate:
                    if (orderBy == VGSortOrderType.Ascending)
                        groups = groups.OrderBy(x => x.LastModificationLT).ToList();
                    else
                        groups = groups.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
                case VGGroupSortByColumnType.ParentGroupId:
                    if (orderBy == VGSortOrderType.Ascending)
                        groups = groups.OrderBy(x => x.ParentId).ToList();
                    else
                        groups = groups.OrderByDescending(x => x.ParentId).ToList();
                    break;

                default:
                    groups = groups.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
            }

            // pageIndex is zero-based: pageIndex 2 with pageSize 10 skips 20 and takes up to 10,
            // and a page past the end yields an empty list.
            groups = groups.Skip(pageIndex * pageSize).Take(pageSize).ToList();

            return groups;
        }

        /// <summary>
        /// Every group tree node and grid row built in this class uses this fixed icon file name.
        /// </summary>
        internal static string GetGroupImagePath()
        {
            return "Group2.png";
        }

        /// <summary>
        /// A missing applicationId is replaced with Guid.Empty before the role lookup; the flag
        /// then sets whether the group may grant this role on to its descendant groups.
        /// </summary>
        public void SetGroupRolePropagation(Guid groupId, Guid roleId, Guid? applicationId, bool isPropagation)
        {
            VGGroup vgGroup = VGSecurityManager.Runtime.Groups.GetGroup(groupId);
            if (!applicationId.HasValue)
            {
                applicationId = Guid.Empty;
            }
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId.Value);
            VGSecurityManager.Runtime.Groups.SetIsAllowedGrantingGroupRoleToDescendantGroups(vgGroup, role, isPropagation);
        }

        /// <summary>
        /// Grants one role to all listed groups in a single runtime call, then sets the propagation
        /// flag on each group separately, so the flag is only written after the grant call has
        /// returned.
        /// </summary>
        public void GrantRoleToGroups(List<Guid> groupIds, Guid roleId, Guid? applicationId, bool isRolePropagated)
        {
            if (!applicationId.HasValue)
            {
                applicationId = Guid.Empty;
            }
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId.Value);
            List<VGGroup> groups = new List<VGGroup>();
            groupIds.ForEach(x => groups.Add(VGSecurityManager.Runtime.Groups.GetGroup(x)));

            VGSecurityManager.Runtime.Groups.AddRoleToGroups(role, groups);

            foreach (VGGroup group in groups)
            {
                VGSecurityManager.Runtime.Groups.SetIsAllowedGrantingGroupRoleToDescendantGroups(group, role, isRolePropagated);
            }
        }

        /// <summary>
        /// Only GroupAction.Remove changes anything; a failed deletion is caught per group and
        /// reported through groupsNotDeleted so the rest of the list is still processed. A group id
        /// that cannot be found throws instead and stops the loop, leaving deletions already made
        /// in place.
        /// </summary>
        public void ProcessGroupAction(List<Guid> groupIds, GroupAction action, out List<VGGroup> groupsNotDeleted)
        {
            try
            {
                VGGroup grp = null;

                // Created before the loop so the out list exists even when groupIds is empty or
                // nothing fails.
                groupsNotDeleted = new List<VGGroup>();

                foreach (Guid Id in groupIds)
                {
                    grp = VGSecurityManager.Runtime.Groups.GetGroup(Id);

                    if (null == grp)
                    {
                        throw new VGInvalidOperationException("Couldn't find group with id: " + Id);
                    }

                    if (action == GroupAction.Remove)
                    {
                        try
                        {
                            VGSecurityManager.Runtime.Groups.DeleteGroup(grp, true);
                        }
                        catch (Exception)
                        {
                            groupsNotDeleted.Add(grp);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirror of GrantRoleToGroups without the propagation step: a missing applicationId
        /// becomes Guid.Empty, the role and groups are resolved, and one RemoveRoleFromGroups call
        /// revokes it from all of them.
        /// </summary>
        public void RevokeRoleFromGroups(List<Guid> groupds, Guid roleId, Guid? applicationId)
        {
            if (!applicationId.HasValue)
            {
                applicationId = Guid.Empty;
            }
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId.Value);
            List<VGGroup> groups = new List<VGGroup>();
            groupds.ForEach(x => groups.Add(VGSecurityManager.Runtime.Groups.GetGroup(x)));

            VGSecurityManager.Runtime.Groups.RemoveRoleFromGroups(role, groups);
        }

        /// <summary>
        /// Resolves all groups and users first, then adds the full user list to each group with one
        /// runtime call per group.
        /// </summary>
        public void AssignUsersToGroups(List<string> userIds, List<Guid> groupIds)
        {
            List<VGGroup> groups = new List<VGGroup>();
            groupIds.ForEach(x => groups.Add(VGSecurityManager.Runtime.Groups.GetGroup(x)));

            List<VGMembershipUser> users = new List<VGMembershipUser>();
            userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));
            foreach (VGGroup group in groups)
            {
                VGSecurityManager.Runtime.Groups.AddUsersToGroup(users, group);
            }



        }

        /// <summary>
        /// Linear search that treats two roles as the same when their RepositoryId values are
        /// equal; other fields are not compared.
        /// </summary>
        private bool ContaintList(List<VGRole> roles, VGRole role)
        {
            foreach (VGRole rl in roles)
            {
                if (rl.RepositoryId == role.RepositoryId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every role from the runtime's GetAllRolesFromGroup as a grid row with
        /// application name, icons and propagation state, sorted by application name and then role
        /// name. Roles also found in GetRolesFromGroup are told apart from those that appear only
        /// in the wider list.
        /// </summary>
        public List<RoleGridItem> GetRolesFromGroup(Guid groupId)
        {
            List<RoleGridItem> roles = new List<RoleGridItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGGroup group = runtime.Groups.GetGroup(groupId);
            List<VGRole> actual = runtime.Groups.GetRolesFromGroup(group);
            List<VGRole> all = runtime.Groups.GetAllRolesFromGroup(group);
            
            if (0 < all.Count)
            {
                // Maps application id to name for just the applications that own one of the roles;
                // Guid.Empty is added with an empty name so roles whose ApplicationId is
                // Guid.Empty still resolve in appDict.
                List<Guid> applicationIds = all.Select(x => x.ApplicationId).Distinct().ToList();
                List<VGApplication> applications = VGSecurityManager.Runtime.Application.GetAllApplications().ToList().Where(x => applicationIds.Contains(x.ApplicationId)).ToList();
                Dictionary<Guid, string> appDict = new Dictionary<Guid, string>();
                applications.ForEach(x => appDict.Add(x.ApplicationId, x.Name));
                appDict.Add(Guid.Empty, string.Empty);
                RoleGridItem item = null;
                VGRoleId vGRoleId;
                bool isPropagable = false;
                foreach (VGRole role in all)
                {
                    // isActual is true when the role is NOT in the group's own list. IsPropagated
                    // is therefore true for any role found only in the wider list, and for a role
                    // in actual it takes isPropagable, the value last read from a VGRoleIds entry,
                    // declared outside the loop.
                    bool isActual = !ContaintList(actual, role);
                    // VGRoleIds entries are matched on AppId and on RoleId against the role's
                    // RepositoryId, not its Id.
                    vGRoleId = group.VGRoleIds.Find(x => x.AppId == role.ApplicationId
                                                         && x.RoleId == role.RepositoryId);
                    if (null != vGRoleId)
                    {
                        isPropagable = vGRoleId.IsRoleAssignedToDescendantGroups;
                    }

                    item = new RoleGridItem()
                    {
                        Id = role.Id,
                        ApplicationId = role.ApplicationId,
                        ApplicationName = appDict[role.ApplicationId],
                        RoleName = role.Name,
                        Description = role.Comment,
                        RoleImageUrl = VGRoleInstance.GetRoleImagePath(role),
                        ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(role.ApplicationId),
                        IsPropagated = !isActual ? isPropagable : isActual,
                        IsSharedRole = role.IsSharedRole,
                        IsSystemRole = role.IsBuiltIn,
                        IsMembershipManagerRole = role.IsMembershipManagerRole
                    };

                    roles.Add(item);
                }
            }

            if (0 < roles.Count)
            {
                roles = roles.OrderBy(x => x.ApplicationName).ThenBy(x => x.RoleName).ToList();
            }

            return roles;
        }

        /// <summary>
        /// Like GetListToRevokeRoles, but roles the administrator may not manage are left out
        /// entirely: roles of the console application (VGCommonShared._VisualGuardConsoleId)
        /// without system-role permission, and shared roles without shared-role permission. Roles
        /// with CanBeGrantedToUser false keep their node but carry an explanatory tooltip.
        /// </summary>
        public List<AddRemoveTreeItem> GetListToGrantRoles()
        {
            List<AddRemoveTreeItem> applicationItems = new List<AddRemoveTreeItem>();

            foreach (VGApplication item in VGSecurityManager.Runtime.Application.GetAllApplications().OrderBy(x => x.Name).ToList<VGApplication>())
            {
                AddRemoveTreeItem grid = new AddRemoveTreeItem();

                grid.Id = item.RepositoryId.ToString();
                grid.Expanded = false;
                grid.Name = item.Name;
                grid.icon = VGApplicationInstance.GetApplicationImagePath(item.ApplicationId);
                applicationItems.Add(grid);
            }

            List<VGRole> roles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection().OrderBy(x => x.Name).ToList<VGRole>();
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToGroups();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToGroups();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToGroups();

            foreach (VGRole role in roles)
            {
                if (role.ApplicationId == VGCommonShared._VisualGuardConsoleId && !canGrantRevokeSystemRole)
                    continue;

                if (role.IsSharedRole && !canGrantRevokeSharedRole)
                    continue;

                applicationItems.Add(
                    new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = false,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole),
                        IsSharedRole = role.IsSharedRole,
                        ToolTip = !role.CanBeGrantedToUser ? "This role doesn't allow to be granted to the user. Please check the property 'Role.CanBeGrantedToUser'." : ""
                    });
            }

            return applicationItems;
        }

        /// <summary>
        /// Checks in a fixed order: a role that cannot be granted to groups is always disabled;
        /// otherwise shared roles follow the shared-role permission, roles of
        /// VGRoleInstance._systemApplicationId the system permission, and every other role the
        /// application permission. Example: a shared role that allows group grants is disabled only
        /// when canGrantRevokeSharedRole is false, whatever the other two flags say.
        /// </summary>
        private bool IsDisabled(VGRole role, bool canGrantRevokeSharedRole, bool canGrantRevokeApplicationRole, bool canGrantRevokeSystemRole)
        {
            if (!role.CanBeGrantedToGroup)
            {
                return true;
            }

            if (role.IsSharedRole)
            {
                return !canGrantRevokeSharedRole;
            }

            if (role.ApplicationId == VGRoleInstance._systemApplicationId)
            {
                return !canGrantRevokeSystemRole;
            }
            return !canGrantRevokeApplicationRole;
        }

        /// <summary>
        /// Lists all applications plus every role the group does not already hold, matched on Id
        /// and ApplicationId. Unlike the permission-aware builders, IsDisabled here depends only on
        /// CanBeGrantedToGroup, and applications and roles stay in runtime order rather than being
        /// sorted.
        /// </summary>
        public List<AddRemoveTreeItem> GetRolesToGrantForGroup(Guid groupId)
        {
            List<AddRemoveTreeItem> rolesGroups = new List<AddRemoveTreeItem>();

            foreach (VGApplication item in VGSecurityManager.Runtime.Application.GetAllApplications())
            {
                rolesGroups.Add(
                    new AddRemoveTreeItem()
                    {
                        Id = item.RepositoryId.ToString(),
                        Expanded = false,
                        Name = item.Name,
                        icon = VGApplicationInstance.GetApplicationImagePath(item.ApplicationId)
                    }
                    );

            }

            List<VGRole> actualRoles = new List<VGRole>();
            actualRoles = VGSecurityManager.Runtime.Groups.GetRolesFromGroup(groupId);


            foreach (VGRole role in VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection())
            {
                // The Count test skips the Any lookup when the group has no roles; in that case
                // every role is added.
                if (actualRoles.Count <= 0 || !actualRoles.Any(x => x.Id == role.Id && x.ApplicationId == role.ApplicationId))
                {
                    rolesGroups.Add(new AddRemoveTreeItem()
                        {
                            Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                            NodeId = role.Id,
                            Expanded = true,
                            Name = role.Name,
                            ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                            icon = VGRoleInstance.GetRoleImagePath(role),
                            IsDisabled = !role.CanBeGrantedToGroup,
                            IsSharedRole = role.IsSharedRole,
                            IsDefaultRole = role.IsDefault
                        }
                        );
                }


            }

            return rolesGroups;
        }

        /// <summary>
        /// All applications plus the roles the group currently holds, shown expanded; no permission
        /// checks are made and IsDisabled is left unset on every node.
        /// </summary>
        public List<AddRemoveTreeItem> GetRolesToRevokeForGroup(Guid groupId)
        {
            List<AddRemoveTreeItem> rolesGroups = new List<AddRemoveTreeItem>();


            foreach (VGApplication item in VGSecurityManager.Runtime.Application.GetAllApplications())
            {
                rolesGroups.Add(
                    new AddRemoveTreeItem()
                    {
                        Id = item.RepositoryId.ToString(),
                        Expanded = false,
                        Name = item.Name,
                        icon = VGApplicationInstance.GetApplicationImagePath(item.ApplicationId)
                    }
                    );

            }

            foreach (VGRole role in VGSecurityManager.Runtime.Groups.GetRolesFromGroup(groupId))
            {
                rolesGroups.Add(new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = true,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        IsSharedRole = role.IsSharedRole,
                        icon = VGRoleInstance.GetRoleImagePath(role)

                    }
                    );
            }

            return rolesGroups;
        }

        /// <summary>
        /// Builds both trees of the grant/revoke dialog: the revoke tree holds the application
        /// nodes plus the roles the group already has, and the grant tree holds the same
        /// application nodes plus every other role the administrator may manage. Each helper
        /// awaited here returns an already-completed inner Task, so the four lookups run one after
        /// another, Task.WhenAll finds the work done and .Result does not block.
        /// </summary>
        public async Task<GrantRevokeRoleTreeSource<AddRemoveTreeItem>> GetGrantRevokeRoleModelAsync(Guid groupId)
        {
            GrantRevokeRoleTreeSource<AddRemoveTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            Task<List<VGApplication>> allApplicationsTask = await GetAllApplicationsTaskAsync(runtime);
            Task<List<VGRole>> allGrantedRoles = await GetRolesFromGroupTaskAsync(groupId, runtime);
            await Task.WhenAll(allApplicationsTask, allGrantedRoles);

            List<AddRemoveTreeItem> availableGrantTreeSources = new List<AddRemoveTreeItem>();
            foreach (VGApplication application in allApplicationsTask.Result)
            {
                availableGrantTreeSources.Add(new AddRemoveTreeItem()
                {
                    Id = application.RepositoryId.ToString(),
                    Expanded = false,
                    Name = application.Name,
                    icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
                });
            }

            // Application nodes go into both trees before any role nodes.
            treeSources.GrantTreesource.AddRange(availableGrantTreeSources);            
            treeSources.RevokeTreeSource.AddRange(availableGrantTreeSources);

            var grantedRoles = allGrantedRoles.Result;            

            /// Granted Roles
            Task<List<AddRemoveTreeItem>> allGrantedRolesTask = await GetRolesFromGroupTaskAsync(grantedRoles);

            // All Roles
            Task<List<VGRole>> allRolesTask =  await GetAllRolesTaskAsync(runtime);

            await Task.WhenAll(allGrantedRolesTask, allRolesTask);

            // Granted roles are added unfiltered to the revoke tree; roles the administrator may
            // not manage stay visible there but arrive disabled through IsDisabled.
            treeSources.RevokeTreeSource.AddRange(allGrantedRolesTask.Result);
            List<AddRemoveTreeItem> availableGrantRoleSources = new List<AddRemoveTreeItem>();            
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToGroups();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToGroups();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToGroups();
            foreach (VGRole role in allRolesTask.Result)
            {
                // Same exclusions as GetListToGrantRoles; a role that passes is then added to the
                // grant tree only if the group does not hold it yet, compared on Id and
                // ApplicationId.
                if (role.ApplicationId == VGCommonShared._VisualGuardConsoleId && !canGrantRevokeSystemRole)
                    continue;

                if (role.IsSharedRole && !canGrantRevokeSharedRole)
                    continue;

                if (0 >= grantedRoles.Count || !grantedRoles.Any(x => x.Id == role.Id && x.ApplicationId == role.ApplicationId))
                {
                    availableGrantRoleSources.Add(new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = true,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole),
                        IsSharedRole = role.IsSharedRole,
                        IsDefaultRole = role.IsDefault,
                    });
                }
            }

            treeSources.GrantTreesource.AddRange(availableGrantRoleSources);

            return treeSources;
        }

        /// <summary>
        /// Converts the granted roles into revoke-tree nodes inside Task.Factory.StartNew, with
        /// IsDisabled from the same permission rules; a null list gives an empty result. The
        /// permission flags are read before the background work starts, and the finished list is
        /// returned wrapped in a completed task.
        /// </summary>
        private async Task<Task<List<AddRemoveTreeItem>>> GetRolesFromGroupTaskAsync(List<VGRole> grantedRoles)
        {
            if (grantedRoles == null)
            {
                grantedRoles = new List<VGRole>();
            }
            /// Building Model for Grant Roles
            List<AddRemoveTreeItem> grantedRoleNodes = new List<AddRemoveTreeItem>();

            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToGroups();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToGroups();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToGroups();
            await Task.Factory.StartNew(() =>
            {
                foreach (VGRole role in grantedRoles)
                {
                    grantedRoleNodes.Add(new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = true,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        IsSharedRole = role.IsSharedRole,
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                    });
                }
            });
            return Task.FromResult(grantedRoleNodes);
        }

        /// <summary>
        /// Loads the group's roles and sorts them by name inside Task.Factory.StartNew; the list is
        /// wrapped in a completed task, so awaiting this method yields a Task whose Result is ready
        /// at once.
        /// </summary>
        private async Task<Task<List<VGRole>>> GetRolesFromGroupTaskAsync(Guid groupId, VGSecurityRuntime runtime)
        {
            List<VGRole> grantedRoles = new List<VGRole>();

            await Task.Factory.StartNew(() =>
            {
                grantedRoles = runtime.Groups.GetRolesFromGroup(groupId);

                if (0 < grantedRoles.Count)
                {
                    grantedRoles = grantedRoles.OrderBy(x => x.Name).ToList<VGRole>();
                }
            });
            return Task.FromResult(grantedRoles);
        }

        /// <summary>
        /// Same pattern as the role loader above for every role in the repository, sorted by name.
        /// </summary>
        private async Task<Task<List<VGRole>>> GetAllRolesTaskAsync(VGSecurityRuntime runtime)
        {
            List<VGRole> roles = new List<VGRole>();

            await Task.Factory.StartNew(() =>
            {
                roles = runtime.Roles.GetAllRolesAsCollection();

                if (0 < roles.Count)
                {
                    roles = roles.OrderBy(x => x.Name).ToList<VGRole>();
                }
            });
            return Task.FromResult(roles);
        }

        /// <summary>
        /// Same pattern for every application, sorted by name, used for the top-level nodes of both
        /// trees.
        /// </summary>
        private async Task<Task<List<VGApplication>>> GetAllApplicationsTaskAsync(VGSecurityRuntime runtime)
        {
            List<VGApplication> application = new List<VGApplication>();

            await Task.Factory.StartNew(() =>
            {
                application = runtime.Application.GetAllApplications();

                if (0 < application.Count)
                {
                    application = application.OrderBy(x => x.Name).ToList<VGApplication>();
                }
            });
            return Task.FromResult(application);
        }

        /// <summary>
        /// Treats source as the full desired set of roles for the group and applies the difference
        /// with at most one grant call and one revoke call. Shared roles are matched by id alone,
        /// since their nodes have a null ParentId; other roles need both id and ParentId parsed as
        /// their application id, so a non-shared item with a null or malformed ParentId makes the
        /// Guid constructor throw.
        /// </summary>
        public void GrantRevokeRolesToGroup(Guid groupId, List<AddRemoveTreeItem> source)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGGroup group = VGSecurityManager.Runtime.Groups.GetGroup(groupId);
            List<VGRole> actual = runtime.Groups.GetRolesFromGroup(group);
            List<AddRemoveTreeItem> toGrant = new List<AddRemoveTreeItem>();

            foreach (var item in source)
            {
                if (item.IsSharedRole)
                {
                    if (!actual.Exists(y => y.Id == item.NodeId))
                    {
                        toGrant.Add(item);
                    }
                }
                else
                {
                    if (!actual.Exists(y => y.Id == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
                    {
                        toGrant.Add(item);
                    }
                }
            }


            List<AddRemoveTreeItem> toRevoke = new List<AddRemoveTreeItem>();

            // Revoke items are rebuilt from the current roles with the application id in ParentId;
            // IsSharedRole is not set on them, so the revoke pass below resolves each through
            // GetRole(id, applicationId).
            foreach (var item in actual)
            {
                if (item.IsSharedRole)
                {
                    if (!source.Exists(y => y.NodeId == item.Id))
                    {
                        toRevoke.Add(new AddRemoveTreeItem() { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });
                    }
                }
                else
                {
                    if (!source.Exists(y => y.NodeId == item.Id && item.ApplicationId == new Guid(y.ParentId)))
                    {
                        toRevoke.Add(new AddRemoveTreeItem() { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });

                    }
                }
            }

            // One list serves both passes; it is cleared before the revoke pass so roles just
            // granted are not sent to RemoveRolesFromGroup as well.
            List<VGRole> roles = new List<VGRole>();
            if (null != toGrant && 0 < toGrant.Count)
            {
                roles.Clear();
                foreach (var r in toGrant)
                {
                    if (r.IsSharedRole)
                    {
                        roles.Add(runtime.Roles.GetRole(new Guid(r.NodeId))); 
                    }
                    else
                    {
                        roles.Add(runtime.Roles.GetRole(new Guid(r.NodeId), new Guid(r.ParentId)));
                    }
                }

                

                // Example: current {R1,R2} and source {R2,R3} grants R3 here and revokes R1 below,
                // leaving R2 untouched.
                runtime.Groups.AddRolesToGroup(roles, group);
            }

            if (null != toRevoke && 0 < toRevoke.Count)
            {
                roles.Clear();
                foreach (var r in toRevoke)
                {
                    if (r.IsSharedRole)
                    {
                        roles.Add(runtime.Roles.GetRole(new Guid(r.NodeId)));
                    }
                    else
                    {
                        roles.Add(runtime.Roles.GetRole(new Guid(r.NodeId), new Guid(r.ParentId)));
                    }
                }
                

                runtime.Groups.RemoveRolesFromGroup(roles, group);
            }
        }
    }
}
