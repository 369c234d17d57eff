/*
 * Builds one JSON string that describes the current principal's security context: the user and
 * user attributes, groups, contextual groups, the application, the repository, roles, permission
 * sets, permissions, PowerBuilder actions and claims. The principal comes from the controller's
 * runtime, and group, role, application and repository details are fetched through the
 * controller's connection. Each dataset is a property on a single ExpandoObject, holding either
 * one row object or a list of row objects with mostly string fields, and the whole object goes to
 * ExpandoObjectToJson at the end. Permission sets and permissions are collected into two
 * dictionaries keyed by Id while roles are walked. Nested sets are then expanded, and only after
 * that are the set, link, permission and action lists written, so those lists also contain entries
 * reached only through nesting.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Runtime;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal partial class VGCraftPowerBuilder
    {
        /// <summary>
        /// Returns the serialized export for the runtime principal. The administration check is the
        /// first step, ahead of any read of the principal or the connection, and a missing
        /// principal stops the export before any data is built.
        /// </summary>
        internal string ExportV2020()
        {
            _controller.Administration.CheckAllowPowerBuilder();
            VGIPrincipal principal = this._controller.Runtime.Principal;
            if (principal == null)
            {
                // A plain Exception is thrown here, so callers cannot tell this case apart from
                // other failures by its type.
                throw new Exception("Don't find any principal");
            }
            // The separator joins the strings from GetPowerBuildAttribut in the permission link
            // and permission lists. The active flag "1" is written to isactif on every role,
            // permission set, permission and action row.
            string separator = "|";
            string activeFlag = "1";
            // When the principal has no RepositoryId, the text "Virtual USER" is used in its
            // place.
            string repositoryId = string.Empty;
            if (principal.RepositoryId != null)
            {
                repositoryId = principal.RepositoryId;
            }
            else
            {
                repositoryId = "Virtual USER";
            }
            string userTag1 = string.Empty;
            string userTag2 = string.Empty;
            // Because data is dynamic over an ExpandoObject, each member assignment below creates
            // a property with that exact name, and those names become the keys in the JSON output.
            dynamic data = new ExpandoObject();
            data.vg_ds_user = new ExpandoObject();
            data.vg_ds_user.tag1 = repositoryId;
            // Both usr_id and usr_login take the identity name.
            data.vg_ds_user.usr_id = principal.Identity.Name;
            data.vg_ds_user.usr_login = principal.Identity.Name;
            // This second assignment replaces the repositoryId value set above, so tag1 ends up
            // holding userTag1, which is an empty string.
            data.vg_ds_user.tag1 = userTag1;
            data.vg_ds_user.tag2 = userTag2;
            data.vg_ds_user_attr = new List<ExpandoObject>();
            // Each profile value of the principal becomes one row. A null PropertyValue gives an
            // empty attr_value, and attr_type is always empty.
            foreach (Talmerex.VisualGuard.Security.UserProfile.VGProfileValue profileValue in principal.ProfileValues)
            {
                dynamic userAttrItem = new ExpandoObject();
                string valueText = string.Empty;
                if (profileValue.PropertyValue != null)
                {
                    valueText = profileValue.PropertyValue.ToString();
                }
                userAttrItem.row_id = profileValue.NewRepositoryId;
                userAttrItem.attr_id = profileValue.PropertyAttributeId.ToString();
                userAttrItem.attr_name = profileValue.Name;
                userAttrItem.attr_value = valueText;
                userAttrItem.attr_type = string.Empty;
                data.vg_ds_user_attr.Add(userAttrItem);
            }
            data.vg_ds_group = new List<ExpandoObject>();
            // Only groups the connection could resolve are kept here. The attribute value loop
            // further down walks this same list, so group rows and group attribute values cover
            // the same groups.
            List<VGGroupInformation> groups = new List<VGGroupInformation>();
            foreach (VGGrantedGroup grantedGroup in principal.GrantedGroups)
            {
                // When GetGroup returns null, the granted group is dropped and produces neither a
                // group row nor any attribute values.
                VGGroupInformation group = Controller.Connection.GetGroup(grantedGroup.Id);
                if (group != null)
                {
                    groups.Add(group);
                    // grp_current is "1" for an active granted group and "0" otherwise.
                    string groupCurrent = grantedGroup.IsActive ? "1" : "0";
                    dynamic groupItem = new ExpandoObject();
                    groupItem.grp_id = group.Id.ToString();
                    groupItem.grp_name = group.Name;
                    groupItem.grp_desc = group.Description;
                    groupItem.grp_data1 = group.Data1;
                    groupItem.grp_data2 = group.Data2;
                    groupItem.grp_data3 = group.Data3;
                    groupItem.grp_current = groupCurrent;
                    data.vg_ds_group.Add(groupItem);
                }
            }
            data.vg_ds_group_attr_def = new List<ExpandoObject>();
            // Every group profile attribute definition is exported, whether or not any exported
            // group uses it. The arguments 0 and int.MaxValue request the whole range in one call.
            foreach (VGGroupProfileAttributeInformation groupAttribute in Controller.Connection.GetAllGroupProfileAttributes(0, int.MaxValue))
            {
                dynamic groupAttrDefItem = new ExpandoObject();
                groupAttrDefItem.grp_attr_id = groupAttribute.Id.ToString();
                groupAttrDefItem.grp_attr_type = groupAttribute.DataTypeEnum.ToString();
                groupAttrDefItem.grp_attr_name = groupAttribute.PropertyName;
                groupAttrDefItem.grp_attr_displayname = groupAttribute.DisplayName;
                groupAttrDefItem.grp_attr_desc = groupAttribute.Description;
                data.vg_ds_group_attr_def.Add(groupAttrDefItem);
            }
            data.vg_ds_group_attr_val = new List<ExpandoObject>();
            foreach (VGGroupInformation group in groups)
            {
                foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue groupValue in group.ProfileValueCollection)
                {
                    // The value's text is tried first. Only when that text is empty and ValueImage
                    // is set is ValueImage cast to byte[] and Base64 encoded; for example, the
                    // bytes 1, 2, 3 become "AQID".
                    string groupValueText = groupValue.Value.ToString();
                    if (string.IsNullOrEmpty(groupValueText))
                    {
                        if (groupValue.ValueImage != null)
                        {
                            groupValueText = Convert.ToBase64String((byte[])groupValue.ValueImage);
                        }
                    }
                    dynamic groupAttrValItem = new ExpandoObject();
                    groupAttrValItem.grp_attr_val_id = groupValue.Id.ToString();
                    groupAttrValItem.grp_id = group.Id.ToString();
                    groupAttrValItem.grp_attr_def_id = groupValue.ProfileAttributeId.ToString();
                    groupAttrValItem.grp_attr_value = groupValueText;
                    data.vg_ds_group_attr_val.Add(groupAttrValItem);
                }
            }
            data.vg_ds_group_context = new List<ExpandoObject>();
            // Each contextual group of the principal gives one row: "1" or "0" from IsActive, and
            // ParentId written as text.
            foreach (VGContextualGroup contextualGroup in principal.ContextualGroups)
            {
                string contextCurrent = contextualGroup.IsActive ? "1" : "0";
                dynamic contextItem = new ExpandoObject();
                contextItem.grp_id = contextualGroup.Id.ToString();
                contextItem.grp_name = contextualGroup.Name;
                contextItem.grp_displayname = contextualGroup.DisplayName;
                contextItem.grp_current = contextCurrent;
                contextItem.grp_parent_id = contextualGroup.ParentId.ToString();
                data.vg_ds_group_context.Add(contextItem);
            }
            data.vg_ds_group_context_attr_val = new List<ExpandoObject>();
            // This loop walks principal.ProfileValues, the same collection used for
            // vg_ds_user_attr. Here the rows are keyed by GroupId, and the text falls back to
            // Base64 of PropertyValueImageBytes when it is empty.
            foreach (Talmerex.VisualGuard.Security.UserProfile.VGProfileValue contextValue in principal.ProfileValues)
            {
                string contextValueText = string.Empty;
                if (contextValue.PropertyValue != null)
                {
                    contextValueText = contextValue.PropertyValue.ToString();
                }
                if (string.IsNullOrEmpty(contextValueText))
                {
                    if (contextValue.PropertyValueImageBytes != null)
                    {
                        contextValueText = Convert.ToBase64String(contextValue.PropertyValueImageBytes);
                    }
                }
                dynamic contextAttrValItem = new ExpandoObject();
                contextAttrValItem.grp_ctx_attr_val_id = contextValue.Id.ToString();
                contextAttrValItem.grp_id = contextValue.GroupId.ToString();
                contextAttrValItem.grp_ctx_attr_def_id = contextValue.PropertyAttributeId.ToString();
                contextAttrValItem.grp_ctx_attr_value = contextValueText;
                data.vg_ds_group_context_attr_val.Add(contextAttrValItem);
            }
            // The application is loaded for the runtime's ApplicationId. Both selection modes are
            // written through ToString.
            VGIApplicationInformation application = Controller.Connection.GetApplication(Controller.Runtime.ApplicationId);
            data.vg_ds_application = new ExpandoObject();
            data.vg_ds_application.app_id = application.Id.ToString();
            data.vg_ds_application.app_name = application.Name;
            data.vg_ds_application.GroupSelectionMode = application.GroupSelectionMode.ToString();
            data.vg_ds_application.RoleSelectionMode = application.RoleSelectionMode.ToString();
            data.vg_ds_application_attr = new List<ExpandoObject>();
            foreach (VGApplicationProfileAttributeInformation applicationAttribute in application.Attributes)
            {
                dynamic appAttrItem = new ExpandoObject();
                appAttrItem.app_attr_name = applicationAttribute.Name;
                appAttrItem.app_attr_value = applicationAttribute.Value;
                // An encrypted attribute is marked "1" and any other "0". The value itself is
                // copied as the application attribute returns it.
                appAttrItem.app_attr_encrypt = (applicationAttribute.IsEncrypted ? "1" : "0");
                data.vg_ds_application_attr.Add(appAttrItem);
            }
            // There is a single repository row. rep_auth is always empty, and rep_license takes
            // the license serial number.
            VGIRepositoryInformation repository = Controller.Connection.GetRepositoryInformation();
            data.vg_ds_repository = new ExpandoObject();
            data.vg_ds_repository.rep_guid = repository.Id.ToString();
            data.vg_ds_repository.rep_name = repository.Name;
            data.vg_ds_repository.rep_auth = string.Empty;
            data.vg_ds_repository.rep_version = repository.RepositoryVersion.ToString();
            data.vg_ds_repository.rep_license = repository.License.SerialNumber;
            data.vg_ds_role_attr_def = new List<ExpandoObject>();
            // As with groups, every role attribute definition is exported, fetched over the full
            // range 0 to int.MaxValue.
            foreach (VGRoleProfileAttributeInformation roleAttribute in Controller.Connection.GetAllRoleProfileAttributes(0, int.MaxValue))
            {
                dynamic roleAttrDefItem = new ExpandoObject();
                roleAttrDefItem.rol_attr_def_id = roleAttribute.Id.ToString();
                roleAttrDefItem.rol_attr_type = roleAttribute.DataTypeEnum.ToString();
                roleAttrDefItem.rol_attr_name = roleAttribute.PropertyName;
                roleAttrDefItem.rol_attr_dname = roleAttribute.DisplayName;
                roleAttrDefItem.rol_attr_desc = roleAttribute.Description;
                data.vg_ds_role_attr_def.Add(roleAttrDefItem);
            }
            // These dictionaries keep one entry per Id, and the first instance seen wins. Roles
            // fill them first, then the nested-set walk and the permission link loop add to them.
            // The final set, permission and action lists are read only from these dictionaries.
            Dictionary<Guid, VGIPermissionSet> permissionSetsById = new Dictionary<Guid, VGIPermissionSet>();
            Dictionary<Guid, VGIGrantedPermission> permissionsById = new Dictionary<Guid, VGIGrantedPermission>();
            data.vg_ds_role = new List<ExpandoObject>();
            data.vg_ds_role_attr_val = new List<ExpandoObject>();
            data.vg_ds_role_permissionset = new List<ExpandoObject>();
            data.vg_ds_role_permission = new List<ExpandoObject>();
            // Each granted role yields one role row marked active, plus its attribute values, set
            // links and permission links.
            foreach (VGGrantedRole role in principal.Roles)
            {
                dynamic roleItem = new ExpandoObject();
                roleItem.role_id = role.Id.ToString();
                roleItem.role_name = role.Name;
                roleItem.tag = string.Empty;
                roleItem.isactif = activeFlag;
                data.vg_ds_role.Add(roleItem);
                // Membership roles skip the attribute lookup. For every other role, the full role
                // is fetched with GetRole so its ProfileValueCollection can be read, using the
                // same empty-text-then-Base64 rule as the group values.
                if (!role.RoleId.IsMembershipRole)
                {
                    foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue roleValue in Controller.Connection.GetRole(role.Id).ProfileValueCollection)
                    {
                        string roleValueText = roleValue.Value.ToString();
                        if (string.IsNullOrEmpty(roleValueText))
                        {
                            if (roleValue.ValueImage != null)
                            {
                                roleValueText = Convert.ToBase64String((byte[])roleValue.ValueImage);
                            }
                        }
                        dynamic roleAttrValItem = new ExpandoObject();
                        roleAttrValItem.rol_attr_val_id = roleValue.Id.ToString();
                        roleAttrValItem.role_id = role.Id.ToString();
                        roleAttrValItem.rol_attr_def_id = roleValue.ProfileAttributeId.ToString();
                        roleAttrValItem.rol_attr_value = roleValueText;
                        data.vg_ds_role_attr_val.Add(roleAttrValItem);
                    }
                }
                // A role-to-set row is written for every occurrence, so two roles sharing a set
                // give two rows. The dictionary still holds that set only once.
                if (role.PermissionSets != null && 0 < role.PermissionSets.Count)
                {
                    foreach (VGIPermissionSet permissionSet in role.PermissionSets)
                    {
                        if (!permissionSetsById.ContainsKey(permissionSet.Id))
                        {
                            permissionSetsById.Add(permissionSet.Id, permissionSet);
                        }
                        dynamic rolePermissionSetItem = new ExpandoObject();
                        rolePermissionSetItem.role_id = role.Id.ToString();
                        rolePermissionSetItem.pset_id = permissionSet.Id.ToString();
                        data.vg_ds_role_permissionset.Add(rolePermissionSetItem);
                    }
                }
                if (role.Permissions != null && 0 < role.Permissions.Count)
                {
                    foreach (VGIGrantedPermission permission in role.Permissions)
                    {
                        // Each direct permission of a role gets a link row. The permission's Id is
                        // stored under the key pset_id.
                        dynamic rolePermissionItem = new ExpandoObject();
                        rolePermissionItem.role_id = role.Id.ToString();
                        rolePermissionItem.pset_id = permission.Id.ToString();
                        data.vg_ds_role_permission.Add(rolePermissionItem);
                        if (!permissionsById.ContainsKey(permission.Id))
                        {
                            permissionsById.Add(permission.Id, permission);
                        }
                    }
                }
            }
            // The stack is seeded with every set granted directly to a role. The walk is
            // depth-first, and pop order follows the dictionary's value order.
            Stack<VGIPermissionSet> permSetsStack = new Stack<VGIPermissionSet>();
            new List<VGIPermissionSet>(permissionSetsById.Values).ForEach(delegate(VGIPermissionSet groupTmp)
            {
                permSetsStack.Push(groupTmp);
            });
            HashSet<Guid> visitedPermSetIds = new HashSet<Guid>();
            while (permSetsStack.Count > 0)
            {
                VGIPermissionSet currentSet = permSetsStack.Pop();
                if (!visitedPermSetIds.Add(currentSet.Id))
                {
                    continue;
                }
                // Seed sets are already in the dictionary, so this adds only sets found through
                // nesting. For example, if a role grants A, A contains B and B contains A, then A
                // is popped and pushes B; B is popped, added and pushes A; A is popped again,
                // fails the visited check, and the walk ends with A and B.
                if (!permissionSetsById.ContainsKey(currentSet.Id))
                {
                    permissionSetsById.Add(currentSet.Id, currentSet);
                }
                // A set already walked is skipped above, so a set reached by two paths, or by a
                // cycle, has its subtree walked once.
                List<VGIPermissionSet> childPermissionSets = new List<VGIPermissionSet>(currentSet.PermissionSets);
                childPermissionSets.ForEach(delegate(VGIPermissionSet permSetTmp)
                {
                    permSetsStack.Push(permSetTmp);
                });
            }
            // One row per distinct set, covering both directly granted and nested sets. Each row's
            // tag is empty and it is marked active.
            data.vg_ds_permissionset = new List<ExpandoObject>();
            foreach (VGIPermissionSet permissionSet in permissionSetsById.Values)
            {
                dynamic permissionSetItem = new ExpandoObject();
                permissionSetItem.pset_id = permissionSet.Id.ToString();
                permissionSetItem.pset_name = permissionSet.Name;
                permissionSetItem.tag = string.Empty;
                permissionSetItem.isactif = activeFlag;
                data.vg_ds_permissionset.Add(permissionSetItem);
            }
            data.vg_ds_permission_link = new List<ExpandoObject>();
            // Each permission inside each collected set gives one link row. Permissions reached
            // only through sets are added to permissionsById here, so the permission and action
            // lists further down include them.
            foreach (VGIPermissionSet permissionSet in permissionSetsById.Values)
            {
                foreach (VGIGrantedPermission permission in permissionSet.Permissions)
                {
                    string linkParams = string.Empty;
                    string linkSeparator = "";
                    // linkSeparator starts empty and becomes the separator after the first
                    // attribute, so attributes X and Y give "X|Y", a single attribute gives "X",
                    // and no attributes give an empty string.
                    foreach (VGIPermissionAttribute attribute in permission.Attributes)
                    {
                        linkParams = linkParams + linkSeparator + GetPowerBuildAttribut(attribute.Name, attribute.ValueType, attribute.Value);
                        linkSeparator = separator;
                    }
                    dynamic linkItem = new ExpandoObject();
                    linkItem.perm_id = permission.Id.ToString();
                    linkItem.pset_id = permissionSet.Id.ToString();
                    linkItem.priv_param = linkParams;
                    data.vg_ds_permission_link.Add(linkItem);
                    if (!permissionsById.ContainsKey(permission.Id))
                    {
                        permissionsById.Add(permission.Id, permission);
                    }
                }
            }
            data.vg_ds_permission = new List<ExpandoObject>();
            // Unlike the link rows, this loop enumerates GetAllAttributes and appends the
            // separator after every attribute. So X and Y give "X|Y|", and a permission with no
            // attributes gets an empty perm_param.
            foreach (VGIGrantedPermission permission in permissionsById.Values)
            {
                string permissionParams = string.Empty;
                string paramSeparator = separator;
                foreach (VGIPermissionAttribute attribute in permission.Attributes.GetAllAttributes())
                {
                    string powerBuildAttribut = GetPowerBuildAttribut(attribute.Name, attribute.ValueType, attribute.Value);
                    permissionParams = permissionParams + powerBuildAttribut + paramSeparator;
                }
                dynamic permissionItem = new ExpandoObject();
                permissionItem.perm_id = permission.Id.ToString();
                permissionItem.perm_name = permission.FullName;
                permissionItem.perm_param = permissionParams;
                permissionItem.tag = string.Empty;
                permissionItem.isactif = activeFlag;
                data.vg_ds_permission.Add(permissionItem);
            }
            // Only granted actions that are VGPBGrantedAction produce rows, and other action types
            // are skipped. act_id is a fresh Guid on every call, so the same action gets a
            // different id in each export.
            data.vg_ds_action = new List<ExpandoObject>();
            foreach (VGIGrantedPermission permission in permissionsById.Values)
            {
                foreach (VGIGrantedAction grantedAction in permission.Actions)
                {
                    VGPBGrantedAction pbAction = grantedAction as VGPBGrantedAction;
                    if (pbAction != null)
                    {
                        dynamic actionItem = new ExpandoObject();
                        actionItem.act_id = Guid.NewGuid().ToString();
                        actionItem.perm_id = permission.Id.ToString();
                        actionItem.calling_obj = pbAction.CallingObj;
                        actionItem.calling_event = pbAction.CallingEvent;
                        actionItem.target_obj = pbAction.Target;
                        actionItem.Event = pbAction.EventToExecute;
                        actionItem.action = pbAction.Action;
                        actionItem.act_param = pbAction.ActionParam;
                        actionItem.act_condition = pbAction.ActionCondition;
                        actionItem.isactif = activeFlag;
                        data.vg_ds_action.Add(actionItem);
                    }
                }
            }
            // The cached token duration is converted to whole seconds. Convert.ToInt32 on a double
            // rounds to the nearest integer, with ties going to the even number, and throws
            // OverflowException when the value is outside the int range.
            int tokenSeconds = Convert.ToInt32(Controller.Cache.VGTokenDuration.TotalSeconds);
            data.vg_ds_claims = new List<ExpandoObject>();
            // Claims are exported only when the principal is a VGPrincipal, and among its claims
            // only last-authenticated-time claims produce rows.
            VGPrincipal vgPrincipal = principal as VGPrincipal;
            if (vgPrincipal != null)
            {
                foreach (VGIdentityClaim claim in vgPrincipal.Claims)
                {
                    VGIdentityLastAuthenticatedTimeClaim lastAuthenticatedClaim = claim as VGIdentityLastAuthenticatedTimeClaim;
                    if (lastAuthenticatedClaim != null)
                    {
                        dynamic claimItem = new ExpandoObject();
                        claimItem.claim_key = claim.Id;
                        claimItem.claim_type = "DateTime";
                        // The format gives a two-digit day and month, a four-digit year, and an
                        // hour without a leading zero, so a morning time of five past nine ends in
                        // "9:05". The slash becomes the current culture's date separator.
                        claimItem.claim_value = lastAuthenticatedClaim.LastAuthenticatedTime.ToString("dd/MM/yyyy H:mm");
                        data.vg_ds_claims.Add(claimItem);
                    }
                }
            }
            // TokenTime holds the whole seconds computed above, and Token takes the principal
            // token's Data as it is.
            data.TokenTime = tokenSeconds;
            data.Token = principal.Token.Data;
            // The whole ExpandoObject, with every dataset built above, is serialized in one call
            // and the result is cast to string.
            return (string)this.ExpandoObjectToJson(data);
        }
    }
}
