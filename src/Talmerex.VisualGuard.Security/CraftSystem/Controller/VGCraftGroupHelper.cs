/*
 * Carries out group operations for a craft controller. It dispatches custom group actions
 * (granting and revoking roles, toggling a role's descendant flag, moving a group to a new
 * parent), walks the group tree up and down, collects a user's groups, and fills in profile
 * defaults and friendly names. Every repository read and write goes through the controller's
 * Connection, and the Administration permission checks run before any UpdateGroup. Each action
 * handler reads its inputs from ParamsEntry, reloads the group by Id, changes it, saves it, writes
 * log entries through WriteLogCore, and returns the same action with the saved group in
 * ParamsReturn. SetInfo fills profile values before friendly names, and the list pass must store
 * groupProfileAttributeIds before the per-group pass reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Holds only the owning controller and two fields that each profile value pass overwrites, so
    /// a pass always sees the values stored by the latest list pass on this instance.
    /// </summary>
    internal class VGCraftGroupHelper
    {
        /// <summary>
        /// Source of Connection, Administration, Repository and WriteLogCore for every method here;
        /// the constructor does not check it for null.
        /// </summary>
        private VGCraftController _controller;
        // id the group profile attributes ids
        private List<Guid> groupProfileAttributeIds = null;
        /// <summary>
        /// Dirty marker for one group during SetGroupProfileAttributeValues. It is reset at the
        /// start of each group and decides whether that group is saved.
        /// </summary>
        private bool isFlag = false;

        internal VGCraftGroupHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Reads the controller's connection on every access rather than caching it, so any
        /// connection the controller holds at call time is the one used.
        /// </summary>
        private VGIRepositoryConnection Connection
        {
            get
            {
                return _controller.Connection;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, in three cases: the group is null, no profile attribute
        /// is marked SaveInLog, or the group has a value for none of the marked attributes. Callers
        /// must handle a null result.
        /// </summary>
        internal List<VGLogEntryAttribute> GetAttributesNeedToBeSaveInTheLog(VGGroupInformation group)
        {
            if (group == null)
            {
                return null;
            }

            // Loads all group profile attributes in a single page (index 0, size int.MaxValue) and
            // keeps only those whose SaveInLog is true.
            List<VGGroupProfileAttributeInformation> groupProfileAttributeInformationList = Connection.GetAllGroupProfileAttributes (0, int.MaxValue).FindAll(x=>x.SaveInLog==true);
            if(groupProfileAttributeInformationList.Count==0)
            {
                return null;
            }

            // Only the Id of the argument is used; values come from the stored group, so unsaved
            // edits on the passed object are not logged.
            group = Connection.GetGroup(group.Id);
            List<VGLogEntryAttribute> attributesNeedToBeSaveInTheLog=new List<VGLogEntryAttribute>();
            foreach (VGGroupProfileAttributeInformation groupattribute in groupProfileAttributeInformationList)
            {
                // An attribute with no stored value for this group is skipped instead of being
                // logged with an empty value.
                VGCommonProfileValue profileValue = group.ProfileValueCollection.Find(x => x.ProfileAttributeId == groupattribute.Id);
                if(profileValue==null)
                {
                    continue;
                }

                VGLogEntryAttribute logEntryAttribute = new VGLogEntryAttribute();
                logEntryAttribute.AttributeId = groupattribute.Id;
                logEntryAttribute.AttributeName = groupattribute.PropertyName;
                logEntryAttribute.AttributeType = groupattribute.DataTypeEnum;
                // Image attributes log ValueImage and all other data types log Value, so
                // AttributeValue holds a different kind of data depending on AttributeType.
                if(logEntryAttribute.AttributeType== VGCommonProfileDataType.Image)
                {
                    logEntryAttribute.AttributeValue = profileValue.ValueImage;
                }
                else
                {
                    logEntryAttribute.AttributeValue = profileValue.Value;
                }

               attributesNeedToBeSaveInTheLog.Add(logEntryAttribute);
            }

            // For example, with two SaveInLog attributes and a group that stores a value for
            // neither, the list stays empty and null is returned.
            if(attributesNeedToBeSaveInTheLog.Count==0)
            {
                return null;
            }


            return attributesNeedToBeSaveInTheLog;
        }


        /// <summary>
        /// Routes on ActionType to one of four handlers, each of which returns the same action
        /// instance it received. Any other ActionType throws InvalidOperationException.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            switch (customAction.ActionType)
            {
                case VGCraftCustomActionGroup.GrantRoleToGroup:
                    return GrantRolesToGroup(customAction);
                case VGCraftCustomActionGroup.RevokeRoleToGroup:
                    return RevokeRolesToGroup(customAction);
                case VGCraftCustomActionGroup.SetGrantGroupRoleToDescendantGroups:
                    return SetGrantGroupRoleToDescendantGroups(customAction);
                case VGCraftCustomActionGroup.MoveGroupToNewParentGroup:
                    return MoveGroupToNewParentGroup(customAction);
                default:
                    throw new InvalidOperationException("You action is not available in the group controller");
            }
        }

        /// <summary>
        /// Requires the VGGroupInformation param. VGParentGroupInformation is optional, and when it
        /// is absent or its value is null the target parent is Guid.Empty, logged as "Root".
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionGroup> MoveGroupToNewParentGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
            {
                throw new InvalidOperationException("The params is missing: VGGroupInformation");
                
            }
            
            // A missing param throws InvalidOperationException, while a present param holding null
            // throws VGInvalidOperationException.
            VGGroupInformation group = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
            if (group == null)
            {
                throw new VGInvalidOperationException("GroupToMove is null");
                
            }

            VGGroupInformation groupInformation = null;
            if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGParentGroupInformation))
            {
                groupInformation = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGParentGroupInformation);
            }
            

            // The update check runs on the stored group rather than the passed one, and it comes
            // before the read check on the target parent.
            VGGroupInformation groupCheck = Connection.GetGroup(group.Id);
            _controller.Administration.CheckUpdateGroup(groupCheck);
            // Moving needs read rights on the target parent; failing that throws with the parent's
            // name and id.
            if (!_controller.Administration.CanReadGroup(groupInformation))
            {
                throw new VGInvalidOperationException(string.Format("You don't have rights to read new parent Group with Name - '{0}', Id - '{1}'", groupInformation.Name, groupInformation.Id.ToString()));
                
            }

            
            // if the parent group was root.
            Guid oldparentGroupId = Guid.Empty;
            // The "Root" text is used only in the log message.
            string newGroupParentName = "Root";

            // if the parent group was specified.
            if(groupInformation!=null)
            {
                // Despite its name, oldparentGroupId holds the id of the new parent from here on.
                oldparentGroupId = groupInformation.Id;
                newGroupParentName = groupInformation.Name;
            }

            // if the old parent is the same as the new parent, do nothing.
            if(groupCheck.VGGroupParent==oldparentGroupId)
            {
                // A move to the current parent returns the stored group with no update, no
                // descendant pass and no log entry.
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(groupCheck));
                return customAction;
            }

            

            // get the old parent details
            string oldparentGroupName = "Root";
            // The old parent is fetched only for its name in the log message; a root group keeps
            // "Root".
            if (groupCheck.VGGroupParent!=Guid.Empty)
            {
                VGGroupInformation oldParentGroup = Connection.GetGroup(groupCheck.VGGroupParent);
                oldparentGroupName = oldParentGroup.Name;
            }

            // make the change
            groupCheck.VGGroupParent = oldparentGroupId;
            // The HierarchyCode is emptied in the same update that changes the parent, so the old
            // path is not saved next to the new parent.
            groupCheck.HierarchyCode = string.Empty;
            var groupInformationAfterUpdate = Connection.UpdateGroup(groupCheck);

            // second of all, update Hierchy Code of all child groups
            List<VGGroupInformation> descendantGroups = new List<VGGroupInformation>();
            // Descendants are fetched after the parent change through recursive ParentGroupId
            // lookups, so the list covers every level under the moved group.
            descendantGroups.AddRange(GetAllDescendantGroupsFromGroup(group));

            // sort the descendant groups by hierchy code
            descendantGroups.Sort(delegate(VGGroupInformation group1, VGGroupInformation group2)
            {
                // Sorting by the codes as loaded fixes the order of the updates that follow.
                // CompareTo here is a culture-sensitive string comparison.
                return group1.HierarchyCode.CompareTo(group2.HierarchyCode);
            });

            // Each descendant gets an empty HierarchyCode and is saved by its own UpdateGroup
            // call, one repository write per descendant.
            foreach (VGGroupInformation descendantGroup in descendantGroups)
            {
                descendantGroup.HierarchyCode = string.Empty;
                Connection.UpdateGroup(descendantGroup);
            }

            // For example, moving "Sales" from the root to "EMEA" logs "Group:'Sales' has been
            // moved to 'EMEA' from 'Root' ", with the trailing space.
            string message = string.Format("Group:'{0}' has been moved to '{1}' from '{2}' ", groupCheck.Name, newGroupParentName, oldparentGroupName);
            _controller.WriteLogCore(VGLogEntry.GetLogEntryForGroupModification(groupCheck.Name, groupCheck.Id.ToString(), message, null),false);
            // The returned group is the object UpdateGroup handed back, not groupCheck.
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup( groupInformationAfterUpdate));
            return customAction;
        }

        /// <summary>
        /// Requires three params: the group, the role, and a Boolean giving the new
        /// IsRoleAssignedToDescendantGroups value.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionGroup> SetGrantGroupRoleToDescendantGroups(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRoleInformation, VGCraftFinderParamType.Boolean))
            {
                throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRoleInformation or valueIsRoleAssignedToDescendantGroups(bool) ");
            }

            VGGroupInformation group = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
            VGIRoleInformation roleReceived = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);
            bool valueIsRoleAssignedToDescendantGroups= customAction.ParamsEntry.Get<Boolean>(VGCraftFinderParamType.Boolean);


            // The group is reloaded so the flag is compared against stored role assignments.
            VGGroupInformation groupCheck = Connection.GetGroup(group.Id);

            // Permission is checked as a grant, because the code below may add the role to the
            // group.
            _controller.Administration.CheckGrantRoleToGroup(new VGRole(roleReceived), groupCheck);

            // An assignment matches only when both RoleId and AppId equal the received role's Id
            // and Application.
            VGRoleId roleFromGroup = groupCheck.VGRoleIds.Find(x => x.RoleId == roleReceived.Id && x.AppId == roleReceived.Application);
            if (roleFromGroup == null)
            {
                // If the group does not hold the role yet, it is added here, so this action also
                // grants the role. The "from" value in the log is the new VGRoleId's initial flag.
                roleFromGroup = new VGRoleId(roleReceived.Application, roleReceived.Id, roleReceived.OriginalId);
                groupCheck.VGRoleIds.Add(roleFromGroup);
            }
            else
            {
                // something did not change
                if (roleFromGroup.IsRoleAssignedToDescendantGroups == valueIsRoleAssignedToDescendantGroups)
                {
                    // An unchanged flag on an existing assignment returns the stored group without
                    // saving or logging.
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(groupCheck));
                    return customAction;
                }
            }

            // The message is built before the assignment below so that {0} shows the previous
            // value, for example from 'False' to 'True'.
            string message = string.Format("For Group - '{2}', Role - '{3}', Role.IsAssignedToDescendantGroups property changed from '{0}' to '{1}'", roleFromGroup.IsRoleAssignedToDescendantGroups.ToString(), valueIsRoleAssignedToDescendantGroups.ToString(), groupCheck.Name, roleReceived.Name);

            roleFromGroup.IsRoleAssignedToDescendantGroups = valueIsRoleAssignedToDescendantGroups;

           // A single save persists both a newly added assignment and the flag change.
           var groupInformation=Connection.UpdateGroup(groupCheck);

            _controller.WriteLogCore(VGLogEntry.GetLogEntryForGroupRoleRelationDetailsUpdated(groupCheck.Name, roleReceived.Name, message),false);
            customAction.ParamsReturn.Set( VGCraftFinderSubParams.GetGroup(groupInformation));

            return customAction;
        }

        /// <summary>
        /// Requires the group and a list of VGRoleId. Permissions are checked for every role before
        /// anything is saved.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionGroup> GrantRolesToGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRolesID))
            {
                throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRolesID");
            }

            VGGroupInformation group = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
            List<VGRoleId> roles = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);

            VGGroupInformation groupInformation = Connection.GetGroup(group.Id);
            //trace logger collection
            List<VGLogEntry> traceLoggerCollection = new List<VGLogEntry>();

            // Roles collect in a copy, and the group's own list is replaced only after the loop.
            // If a permission check throws, nothing from the batch is saved or logged.
            List< VGRoleId> groupRoles= new List<VGRoleId>( groupInformation.VGRoleIds);

            VGRole role=null;
            VGIRoleInformation roleInformation = null;
            //Setting the application name in Logentry
            VGCraftList<VGIApplicationInformation> appInformationList = Connection.GetAllApplication(0, int.MaxValue);
            VGIApplicationInformation appInformation=null;
            string applicationname;
            string applicationId;
            //Validate for adding role in a group
            foreach (VGRoleId __role_Loop in roles)
            {
                appInformation = appInformationList.Find(x => x.Id == __role_Loop.AppId);
                applicationname = string.Empty;
                   applicationId = __role_Loop.AppId.ToString();
                if(appInformation != null)
                { applicationname = appInformation.Name; }
             
                //When assigning the Membership role
                if (__role_Loop.IsMembershipManagerRole)
                {
                    //Membership role
                    VGRoleMemberShipVirtualInformation roleMembership = new VGRoleMemberShipVirtualInformation(__role_Loop.AppId);
                    // Membership manager roles are not read from the repository; a virtual role
                    // built from the AppId stands for them in the permission check and the log.
                    role = new VGRole(roleMembership);
                }
                else
                {
                    //custom role
                    roleInformation = _controller.Connection.GetRole(__role_Loop.RoleId);
                    // Every other role is read by RoleId and wrapped so the permission check and
                    // the log get its Name and Id.
                    role = new VGRole(roleInformation);
                }

                // The check runs even for roles the group already holds, so a role already present
                // can still make the whole call fail.
                _controller.Administration.CheckGrantRoleToGroup(role, groupInformation);

                // Membership uses VGRoleId equality. Because groupRoles grows inside the loop, a
                // role listed twice in the input is added and logged once: input [A, A] on a group
                // without A gives one addition.
                if (!groupRoles.Contains(__role_Loop))
                {
                    traceLoggerCollection.Add(VGLogEntry.GetLogEntryForRoleAddedInGroup(groupInformation.Name, groupInformation.RepositoryId, role.Name, role.Id, applicationname, applicationId));
                    groupRoles.Add(__role_Loop);
                }
            }

            // change the group assignement role
            groupInformation.VGRoleIds = groupRoles;
            // The group is saved even when no role was new. Log entries are written only after the
            // save succeeds.
            var groupInformationAfterUpdate = Connection.UpdateGroup(groupInformation);
            // trace the log

            //IOP-3490- Write Trace Logger complete info
            traceLoggerCollection.ForEach(X => _controller.WriteLogCore(X, false));

            // The caller receives the group as returned by UpdateGroup.
            customAction.ParamsReturn.Set( VGCraftFinderSubParams.GetGroup(groupInformationAfterUpdate));

            return customAction;
        }

        private void CheckIfImpersonatedUserforGroup(VGGroupInformation groupInformation, List<VGRoleId> vgRoleId)
        {
            try
            {
            VGIRepositoryInformation repository = _controller.Repository;
            VGWorkFlowUserInfo workFlowUser = repository.WorkFlowUser;

            if (workFlowUser != null && workFlowUser.Identity!=null)
            {
                var IsImpersonetedUserPresent = groupInformation.Users.Any(userId => workFlowUser.Identity.Name.Equals(userId, StringComparison.OrdinalIgnoreCase));

                if (IsImpersonetedUserPresent)
                {
                    if (vgRoleId.Any(r=>r.RoleId== VGSecurityAdministrationBase.Role_MasterAdministrator)==true)
                    {
                        throw new VGInvalidOperationException(SR.WorkflowImpersonatedUserfromGroup(workFlowUser.Identity.Name));
                    }
                }
            }
            }
            catch(Exception ex)
            { 
                throw ex;
            }

        }

        /// <summary>
        /// Mirrors GrantRolesToGroup with a revoke check. Every requested role is checked before
        /// the single save, and a failing check leaves the stored roles unchanged.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionGroup> RevokeRolesToGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRolesID))
            {
                throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRolesID");
            }

            VGGroupInformation group = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
            List<VGRoleId> roles = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);

            VGGroupInformation groupInformation = Connection.GetGroup(group.Id);
            //trace logger collection
            List<VGLogEntry> traceLoggerCollection = new List<VGLogEntry>();

            List<VGRoleId> groupRoles = new List<VGRoleId>(groupInformation.VGRoleIds);

            VGRole role = null;
            VGIRoleInformation roleInformation = null;
            //Setting the application name in Logentry
            VGCraftList<VGIApplicationInformation> appInformationList = Connection.GetAllApplication(0, int.MaxValue);
            VGIApplicationInformation appInformation = null;
            string applicationname;
            string applicationId;

            //Validate for removing role in a group
            foreach (VGRoleId __role_Loop in roles)
            {
                // Application names are looked up the same way as when granting; an unknown AppId
                // gives an empty name in the log.
                appInformation = appInformationList.Find(x => x.Id == __role_Loop.AppId);
                applicationname = string.Empty;
                applicationId = __role_Loop.AppId.ToString();
                if (appInformation != null)
                { applicationname = appInformation.Name; }

                //When removing Membership role from group
                if (__role_Loop.IsMembershipManagerRole)
                {
                    //Membership role
                    VGRoleMemberShipVirtualInformation RoleMembership = new VGRoleMemberShipVirtualInformation(__role_Loop.AppId);
                    // Membership manager roles are again represented by a virtual role built from
                    // the AppId.
                    role = new VGRole(RoleMembership);
                }
                else
                {
                    //custom role
                    roleInformation = _controller.Connection.GetRole(__role_Loop.RoleId);
                    role = new VGRole(roleInformation);
                }

                // Permission to revoke is checked even for roles the group does not hold.
                _controller.Administration.CheckRevokeRoleToGroup(role, groupInformation);

                // A requested role that the group does not hold is skipped without a log entry.
                if (groupRoles.Contains(__role_Loop))
                {
                    // List.Remove drops only the first equal entry.
                    groupRoles.Remove(__role_Loop);
                    traceLoggerCollection.Add(VGLogEntry.GetLogEntryForRoleRemovedInGroup(groupInformation.Name, groupInformation.RepositoryId,role.Name, role.Id, applicationname, applicationId));
                }
            }

                // change the group assignement role
                groupInformation.VGRoleIds = groupRoles;
                    // The save runs even when no role was removed.
                    var groupInformationAfterUpdate = Connection.UpdateGroup(groupInformation);

            // trace the log
            //IOP-3490- Write Trace Logger complete info
            traceLoggerCollection.ForEach(X => _controller.WriteLogCore(X,false));

             
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(groupInformationAfterUpdate));

            return customAction;
        }

        /// <summary>
        /// Returns the parents from nearest to farthest. For example, C under B under A gives [B,
        /// A], and a root group gives an empty list. Each entry has passed through SetInfo.
        /// </summary>
        internal List<VGGroupInformation> GetAllAncestorGroup(VGGroupInformation group)
        {
            List<VGGroupInformation> ancestorGroups = new List<VGGroupInformation>();
            VGGroupInformation parentGroup = GetAncestorGroup(group);
            if (parentGroup != null)
            {
                ancestorGroups.Add(parentGroup);

                // recursive
                List<VGGroupInformation> list = GetAllAncestorGroup(parentGroup);
                ancestorGroups.AddRange(list);
            }

            return ancestorGroups;
        }

        /// <summary>
        /// Returns null for a root group (VGGroupParent is Guid.Empty). A fetched parent goes
        /// through SetInfo, which can save profile defaults and sets FriendlyName.
        /// </summary>
        internal VGGroupInformation GetAncestorGroup(VGGroupInformation group)
        {
            if (group.VGGroupParent != Guid.Empty)
            {
                VGGroupInformation parentGroup = Connection.GetGroup(group.VGGroupParent);
                SetInfo(parentGroup);

                return parentGroup;
            }

            return null;
        }

        /// <summary>
        /// Makes one FindGroups call per group in the subtree. Direct children come first, newest
        /// modification first, and each child's own descendants are appended after them. For
        /// example, A with children B and C, where B has D, gives [B, C, D]. The results do not go
        /// through SetInfo.
        /// </summary>
        internal List<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            VGGroupFinderArgs args = new VGGroupFinderArgs();
            args.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
            args.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
            // The ParentGroupId filter fetches one level at a time, and the recursion below
            // reaches the deeper levels.
            args.SetParam<Guid>(VGGroupFinderParameterTypes.ParentGroupId, group.Id);
            args.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
            args.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

            var groups = _controller.Connection.FindGroups(args);

            // The loop walks a copy because groups is appended inside it; enumerating a List while
            // adding to it throws InvalidOperationException.
            List<VGGroupInformation> subGroups = new List<VGGroupInformation>(groups);
            foreach (VGGroupInformation __sub_group_Loop in subGroups)
            {
                // Recursive
                List<VGGroupInformation> subGroupsFromGroup = GetAllDescendantGroupsFromGroup(__sub_group_Loop);
                groups.AddRange(subGroupsFromGroup);
            }

            return groups;
        }

        /// <summary>
        /// This function return the lists of groups assigned to the user including their ancestor groups
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>returns the lists of groups assigned to the user with all the linked groups</returns>
        internal List<VGGroupInformation> GetAllSecurityGroupsFromUser(string userId,out  List<VGGroupInformation> userGroup)
        {
            // An empty or null userId returns two new empty lists instead of querying.
            if (string.IsNullOrEmpty(userId))
            {
                userGroup = new List<VGGroupInformation>(); 
                return new List<VGGroupInformation>();
            }

            List<VGGroupInformation> groups = new List<VGGroupInformation>();

            VGGroupFinderArgs args = new VGGroupFinderArgs();
            args.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
            args.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
            args.SetParam<string>(VGGroupFinderParameterTypes.UserId, userId);
            args.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
            args.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

            // The out list is the same instance FindGroups returned, holding only the groups the
            // user is directly in.
            var list = _controller.Connection.FindGroups(args);
            userGroup = list;
            // Direct groups come first, followed by ancestors that are not already present by Id.
            // For example, a user in C and B, where C's parent is B, gets [C, B] with B only once.
            groups.AddRange(list);
            foreach (VGGroupInformation group in list)
            {
                // Ancestors are fetched separately for each direct group, so ancestors the groups
                // share are read more than once and filtered only when added.
                List<VGGroupInformation> newgroups = GetAllAncestorGroup(group);
                foreach (VGGroupInformation __group_Loop in newgroups)
                {
                    // prevent group in double
                    if (!ContainItemInList(groups, __group_Loop))
                    {
                        groups.Add(__group_Loop);
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Get all group for a user. Include groups assigned to user and groups from the descendants
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>list of group for a user</returns>
        internal List<VGGroupInformation> GetAllGroupsFromUser(string userId)
        {
            // An empty userId is rejected by CheckForEmptyString before any query runs.
            VGArgumentValidation.CheckForEmptyString(userId, "userId");

            List<VGGroupInformation> groups = new List<VGGroupInformation>();

            VGGroupFinderArgs args = new VGGroupFinderArgs();
            args.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
            args.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
            args.SetParam<string>(VGGroupFinderParameterTypes.UserId, userId);
            args.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
            args.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);
         
            // A connection from Connection.GetConnection is opened for the block and disposed at
            // its end, while the lookups are issued through _controller.Connection.
            using(var _connection= Connection.GetConnection())
            {
                _connection.Open();
            VGCraftList<VGGroupInformation> list = _controller.Connection.FindGroups(args);
            // Direct groups are listed first, then descendants of each that are not already
            // present by Id.
            groups.AddRange(list);
            foreach (VGGroupInformation group in list)
            {
                List<VGGroupInformation> descendantGroups = GetAllDescendantGroupsFromGroup(group);
                foreach (VGGroupInformation __group_Loop in descendantGroups)
                {
                    // prevent group in double
                    if (!ContainItemInList(groups, __group_Loop))
                    {
                        groups.Add(__group_Loop);
                    }
                }
            }
            
                // All returned groups get profile defaults (which can save them) and friendly
                // names before being returned.
                SetInfo(groups);
            }
            return groups;
        }

        /// <summary>
        /// For each group the user is directly in, finds the contextual group that governs it: the
        /// group itself if it is contextual, otherwise its nearest contextual ancestor. Only those
        /// with IsMultiUserProfileSupported are returned, once per Id.
        /// </summary>
        internal VGCraftList<VGGroupInformation> GetAllGroupsAllowedForMultiProfileValuesByUserId(string userId)
        {
            Dictionary<Guid, VGGroupInformation> contextualTreeDictionary = new Dictionary<Guid, VGGroupInformation>();

            List<VGGroupInformation> userGroup = new List<VGGroupInformation>();
            // userGroups holds the direct groups plus their ancestors, and userGroup holds only
            // the direct groups.
            List<VGGroupInformation> userGroups = GetAllSecurityGroupsFromUser(userId,out userGroup);
          
            List<VGGrantedGroup> allGrantedGroups = new List<VGGrantedGroup>();
            foreach (VGGroupInformation __group_Loop in userGroups)
            {
                var IsUserAssign = userGroup.Exists(X => X.Id == __group_Loop.Id);
                // IsUserAssign marks the direct groups so they can be separated from ancestors
                // that were added only for the walk.
                VGGrantedGroup grantedGroup = new VGGrantedGroup(__group_Loop, IsUserAssign);
                allGrantedGroups.Add(grantedGroup);
            }

            // Only direct groups start a search; ancestors are reached through the parent walk
            // below.
            List<VGGrantedGroup> allAssignedGroups = allGrantedGroups.FindAll(X => X.IsUserAssign == true);

            //  Go through all Assigned groups
            foreach (VGGrantedGroup currentAssignedGroup in allAssignedGroups)
            {

                //get from the full lists, the real group entity
                var realCurrentAssigned = userGroups.Find(x => x.Id == currentAssignedGroup.Id);
                if (realCurrentAssigned == null )
                {
                   // do nothing group probably disabled
                }
                else

                    // if the group is contextual
                    if (currentAssignedGroup.IsContextual == true)
                {
                    // if multiuser profile activated
                    if (currentAssignedGroup.IsMultiUserProfileSupported == true)
                    {
                        // ensure that group does not exist
                        if (!contextualTreeDictionary.ContainsKey(currentAssignedGroup.Id))
                        {
                            // A contextual direct group represents itself, and no ancestor walk is
                            // made for it.
                            contextualTreeDictionary.Add(currentAssignedGroup.Id, realCurrentAssigned);
                        }
                    }
                }

                // if it's not contextual group we need to seek all ascendant
                else
                {
                    //we need to find ascendants
                    Guid parentGroupId = currentAssignedGroup.ParentId;
                    // The walk stops at the first contextual ancestor even when it lacks
                    // multi-profile support. For example, with A contextual and multi-profile, B
                    // contextual without it, and C a plain direct group under B, the walk from C
                    // stops at B and adds nothing.
                    VGGrantedGroup parentGroup = null;
                    while (true)
                    {
                        // Parents are searched only among the granted groups, which include every
                        // fetched ancestor; reaching a root ends the walk with null.
                        parentGroup = allGrantedGroups.Find(X => X.Id == parentGroupId);
                        // mean that the current group doesn't have an ascendant anymore
                        if (parentGroup == null)
                        {
                            // InContextualTree is set to false only when no contextual ancestor is
                            // found; the other outcomes leave it untouched.
                            currentAssignedGroup.InContextualTree = false;
                            break;
                        }

                        // if the ascendant is contextual group
                        else if (parentGroup.IsContextual == true)
                        {
                            // if multiuser profile activated
                            if (parentGroup.IsMultiUserProfileSupported == true)
                            {
                                // ensure that group does not exist
                                if (!contextualTreeDictionary.ContainsKey(parentGroup.Id))
                                {
                                   // The stored entry is the full VGGroupInformation from
                                   // userGroups rather than the VGGrantedGroup wrapper.
                                   var owner = userGroups.Find(x => x.Id == parentGroup.Id);
                                    if (owner!=null)                                    
                                    {
                                        contextualTreeDictionary.Add(parentGroup.Id, owner);
                                    }
                                }

                            }
                            break;
                        }
                        // we need to seek on higher level
                        else
                        {
                            parentGroupId = parentGroup.ParentId;
                        }
                    }
                }
            }

            // The result follows the dictionary's enumeration of its values.
            VGCraftList<VGGroupInformation> mutliProfileValuesGroupContextualTree = new VGCraftList<VGGroupInformation>(contextualTreeDictionary.Values);
            return mutliProfileValuesGroupContextualTree;
        }
        
        /// <summary>
        /// A null group is rejected. The query covers the group and its whole subtree, and it
        /// overwrites the GroupIds param on the caller's priArgs object.
        /// </summary>
        internal VGCraftList<VGIPrincipalInformation> GetUsersFromGroupAndDescendantGroups(VGGroupInformation group, VGPrincipalFinderArgs priArgs)
        {
            VGArgumentValidation.CheckForNullReference(group, "VGGroupInformation");

            Dictionary<string, VGIPrincipalInformation> principalIidDictionary = new Dictionary<string, VGIPrincipalInformation>();
                        
            List<VGGroupInformation> groups = GetAllDescendantGroupsFromGroup(group);
            // The group itself is added after its descendants.
            groups.Add(group);
            
            List<string> groupIds = new List<string>();
            // Principals are matched on RepositoryId, not on the group's Guid Id.
            groups.ForEach(x => groupIds.Add(x.RepositoryId));

            priArgs.SetParam<List<string>>(VGPrincipalParametersType.GroupIds, groupIds);

            // A single FindPrincipals call covers every group id collected above.
            var list = Connection.FindPrincipals(priArgs);
                        
            return list;
        }

        /// <summary>
        /// Compares groups by Id with a linear scan, so the de-duplication loops that call it grow
        /// quadratically with the number of groups.
        /// </summary>
        private bool ContainItemInList(List<VGGroupInformation> groups, VGGroupInformation group)
        {
            foreach (VGGroupInformation __group_loop in groups)
            {
                if (__group_loop.Id == group.Id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An empty list returns at once and leaves groupProfileAttributeIds as it was. Otherwise
        /// the attributes are loaded once, the id list is rebuilt, and each group is normalized
        /// against them.
        /// </summary>
        private void SetGroupProfileAttributeValues(List<VGGroupInformation> groupsInformation)
        {
            if (groupsInformation.Count == 0)
            { return; }
            VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributes = _controller.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);
            groupProfileAttributeIds = new List<Guid>();
            groupProfileAttributes.ForEach(X => groupProfileAttributeIds.Add(X.Id));
            foreach (VGGroupInformation group in groupsInformation)
            {
                SetGroupProfileAttributeValues(group, groupProfileAttributes);
            }
        }

        /// <summary>
        /// A null group is ignored; otherwise the group is wrapped in a list so the attribute ids
        /// are loaded before the per-group pass.
        /// </summary>
        private void SetGroupProfileAttributeValues(VGGroupInformation groupInformation)
        {
            if (groupInformation == null)
            { return; }            
            List<VGGroupInformation> groupInformationList = new List<VGGroupInformation>();
            groupInformationList.Add(groupInformation);
            SetGroupProfileAttributeValues(groupInformationList);
        }

        /// <summary>
        /// Reads groupProfileAttributeIds, which the list overload must have set earlier.
        /// Normalizes one group's profile values and saves the group only if something changed.
        /// </summary>
        private void SetGroupProfileAttributeValues(VGGroupInformation groupInformation, VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributes)
        {
            isFlag = false;
            int listeCount = groupInformation.ProfileValueCollection.Count;
            // Values whose attribute no longer exists are removed, and a count change marks the
            // group dirty. For example, five values with one orphan leave four and set isFlag.
            groupInformation.ProfileValueCollection.RemoveAll(x => !groupProfileAttributeIds.Contains(x.ProfileAttributeId));
            int groupProfileCount = groupInformation.ProfileValueCollection.Count;

            if (listeCount != groupProfileCount)
            {
                isFlag = true;
            }
            
            // One repository timestamp is stamped on every value this pass creates or fills for
            // the group.
            DateTime now = _controller.Connection.GetNow();
             VGGroupProfileValue groupProfileValue = null;
            VGCommonProfileValue commonProfileValue = null;
            foreach (VGGroupProfileAttributeInformation groupProfileAttribute in groupProfileAttributes)
            {
                // if the group does not contains the profile attributes
                if (!groupInformation.ProfileValueCollection.Contains(groupProfileAttribute.Id))
                {
                    // if no default value, continue;
                    if (!groupProfileAttribute.ProfileAttributeDefinition.IsDefaultValueSupported)
                    {
                        // An attribute without a default stays absent from the group.
                        continue;
                    }
                    
                    groupProfileValue = new VGGroupProfileValue();
                    groupProfileValue.GroupId = groupInformation.Id;
                    // The default is stored as an invariant string produced according to the
                    // attribute's data type.
                    groupProfileValue.Value = VGCommonHelper.Get_InvariantStringValue(groupProfileAttribute.DataTypeEnum, groupProfileAttribute.ProfileAttributeDefinition.GetDefaultValue());
                    groupProfileValue.ValueImage = null;
                    groupProfileValue.ProfileAttributeId = groupProfileAttribute.Id;
                    groupProfileValue.Name = groupProfileAttribute.PropertyName;
                    groupProfileValue.LastModification = now;
                    
                    groupInformation.ProfileValueCollection.Add(groupProfileValue);
                    isFlag = true;
                }
                else
                {
                    // The existing value is fetched through the collection's indexer keyed by
                    // attribute id.
                    commonProfileValue = groupInformation.ProfileValueCollection[groupProfileAttribute.Id];
                    
                    // Only a null Value gets the default; an empty string is kept.
                    if (groupProfileAttribute.ProfileAttributeDefinition.IsDefaultValueSupported && commonProfileValue.Value == null)
                    {
                        commonProfileValue.Value = VGCommonHelper.Get_InvariantStringValue(groupProfileAttribute.DataTypeEnum, groupProfileAttribute.ProfileAttributeDefinition.GetDefaultValue());
                        commonProfileValue.LastModification = now;
                        isFlag = true;
                    }
                }
            }

            // A failed save is traced and swallowed, so the caller still receives the group with
            // its in-memory changes.
            if (isFlag == true)
            {
                try
                {
                    Connection.UpdateGroup(groupInformation);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Refuses deletion with VGInvalidOperationException when repository info cannot be read,
        /// or when the display mode is GroupAttribute and this attribute is the configured display
        /// attribute. Otherwise it returns without effect.
        /// </summary>
        internal void ValidateDeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGIRepositoryInformation repositoryInformation = _controller.Connection.GetRepositoryInformation();
            if (repositoryInformation == null)
            {
                throw new VGInvalidOperationException("Couldn't get current repository.");
            }

            // Reads the display settings from GetRepositoryInformation, while SetFriendlyName
            // reads them from _controller.Repository.
            VGGroupFriendlyInfo groupDisplayInfo = repositoryInformation.GroupDisplayInfo;

            if (groupDisplayInfo.GroupFriendlyType == VGGroupFriendlyType.GroupAttribute && groupDisplayInfo.GroupAttributeId != Guid.Empty)
            {
                Guid groupAttributeId = repositoryInformation.GroupDisplayInfo.GroupAttributeId;

                if (groupProfileAttributeInformation.Id == groupAttributeId)
                {
                    throw new VGInvalidOperationException("Couldn't delete as this attribute is set in Repository Group Display Information");
                }
            }
        }

        internal void SetInfo(List<VGGroupInformation> groups)
        {
            // Profile values are filled first so that GroupAttribute friendly names can use
            // defaults added in the same call.
            SetGroupProfileAttributeValues(groups);
            SetFriendlyName(groups);
        }

        internal void SetInfo(VGGroupInformation group)
        {
            // Same order as the list overload: defaults first, then the friendly name.
            SetGroupProfileAttributeValues(group);
            SetFriendlyName(group);
        }

        /// <summary>
        /// A null group becomes an empty list, which makes the call a no-op.
        /// </summary>
        private void SetFriendlyName(VGGroupInformation group)
        {
            List<VGGroupInformation> groups = new List<VGGroupInformation>();
            if (group != null)
            {
                groups.Add(group);
            }

            SetFriendlyName(groups);
        }

        /// <summary>
        /// Every group first gets its Name as FriendlyName. Any exception is traced and swallowed,
        /// so groups after a failure keep whatever FriendlyName they already had.
        /// </summary>
        private void SetFriendlyName(List<VGGroupInformation> groups)
        {
            try
            {
                string friendlyName = string.Empty;
                VGIRepositoryInformation repositoryInformation = _controller.Repository;
                VGGroupFriendlyInfo groupDisplayInfo = repositoryInformation.GroupDisplayInfo;

                // We prepare the dictionnary for parent group to improve performance.
                Dictionary<Guid, VGGroupInformation> parentGroupDictionnary = new Dictionary<Guid, VGGroupInformation>();

                //We go through the list
                foreach (VGGroupInformation __group_Loop in groups)
                {
                    //the default friendly name is the name
                    __group_Loop.FriendlyName = __group_Loop.Name;
                    // In ParentGroup and GroupAttribute modes the computed name replaces the
                    // default set above.
                    if(groupDisplayInfo.GroupFriendlyType!= VGGroupFriendlyType.Default)
                    {
                        // We must set the FriendlyName attribute only if we are not in VGGroupFriendlyType.Default mode
                        VGArgumentValidation.CheckForNullReference(__group_Loop, "groupInformation");

                        friendlyName = __group_Loop.Name;

                        switch (groupDisplayInfo.GroupFriendlyType)
                        {
                            case VGGroupFriendlyType.ParentGroup:

                                // Group has parent group ?
                                if (Guid.Empty != __group_Loop.VGGroupParent)
                                {
                                    VGGroupInformation parentGroup = null;

                                    // The parent cache lives for one call only, so siblings in the
                                    // same list share a single GetGroup call.
                                    if (parentGroupDictionnary.ContainsKey(__group_Loop.VGGroupParent))
                                    {
                                        parentGroup = parentGroupDictionnary[__group_Loop.VGGroupParent];
                                    }
                                    else
                                    {
                                        parentGroup = Connection.GetGroup(__group_Loop.VGGroupParent);
                                        // Adding the parent group in dictionnary to prevent future requests.
                                        parentGroupDictionnary.Add(__group_Loop.VGGroupParent, parentGroup);
                                    }

                                    // A parent lookup that returns null, including one cached as
                                    // null, falls back to the plain name.
                                    if (parentGroup == null)
                                    {
                                        //Whet happens if you are in ParentGroupDisplayInfo but you are a root group.
                                        friendlyName = __group_Loop.Name;
                                    }
                                    else
                                    {
                                        // we take the name of the group and the parnet group name to create the friendly name both separated by parenthesis :
                                        //   Child group (parent group)
                                        //     /\
                                        //[group 1] [group 2]
                                        friendlyName = String.Format("{1} ({0})", parentGroup.Name, __group_Loop.Name);
                                    }
                                }
                                break;

                            // For example, group "Paris" with parent "France" becomes "Paris
                            // (France)" in ParentGroup mode, while a root group keeps "Paris".
                            case VGGroupFriendlyType.GroupAttribute:
                                // Get the group attribute id in VGRepositoryInformation.
                                if (Guid.Empty == groupDisplayInfo.GroupAttributeId)
                                {
                                    // Traced only: the group keeps its plain name and the loop
                                    // goes on with the next group.
                                    VGTrace.TraceException(new VGInvalidOperationException("Group Attribute ID is Empty Guid. So Display Name is default group name."));
                                    break;
                                }

                                // We take the group profil value of the group.
                                VGCommonProfileValue groupProfileValue = __group_Loop.ProfileValueCollection.Find(delegate(VGCommonProfileValue X) { return X.ProfileAttributeId == groupDisplayInfo.GroupAttributeId; });

                                // When the group has no value for the display attribute, the name
                                // is kept and the case is traced. A value that is present but null
                                // yields an empty FriendlyName rather than the name.
                                if (groupProfileValue == null)
                                {
                                    VGTrace.TraceException(new VGInvalidOperationException(string.Format("No profile attribute found with id {0}.", groupDisplayInfo.GroupAttributeId)));
                                    break;
                                }

                                //We store the value of the group profil value
                                friendlyName = groupProfileValue.Value == null ? string.Empty : groupProfileValue.Value.ToString();
                                break;

                            // Any other display type keeps the plain name.
                            default:
                                break;

                        }

                        // Assigned once after the switch, so every break path above writes the
                        // friendlyName chosen so far.
                        __group_Loop.FriendlyName = friendlyName;

                    }

                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
    }
}
