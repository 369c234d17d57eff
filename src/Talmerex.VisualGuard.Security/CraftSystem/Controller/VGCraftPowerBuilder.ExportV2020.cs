/*
 * Builds a JSON string that describes the current principal's security context. A single dynamic
 * ExpandoObject is filled step by step with named tables. Most tables are lists of row objects,
 * and most of their values are strings. They cover the user, its profile values, groups,
 * contextual groups, the application, the repository, roles, permission sets, permissions, actions
 * and claims. Later tables depend on earlier ones: roles seed two dictionaries of permission sets
 * and permissions, the permission set tree is walked to complete them, and only then are the
 * permission and action tables written.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Group;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPowerBuilder
    {
        /// <summary>
        /// Returns the whole export as one JSON string. It reads the runtime principal, the
        /// connection and the cache of the shared controller, and throws when no principal is
        /// present.
        /// </summary>
        internal String ExportV2020()
        {
            // The administration check runs first, before the principal or any repository data is
            // read.
            _controller.Administration.CheckAllowPowerBuilder();

            VGIPrincipal principal = _controller.Runtime.Principal;
            if (principal == null)
            {
                throw new Exception("Don't find any principal");
            }

            // Joins the attribute strings of one permission into a single parameter field, in both
            // the permission link table and the permission table.
            string separator = "|";
            // Constant "1" written to every isactif column of roles, permission sets, permissions
            // and actions.
            string usrEnabled = "1";
            String RepositoryID = "";
            if (principal.RepositoryId != null)
            {
                RepositoryID = principal.RepositoryId;
            }
            else
            {
                // Used when the principal carries no repository id.
                RepositoryID = "Virtual USER";
            }

            string tag1 = string.Empty;
            string tag2 = string.Empty;
            dynamic data = new ExpandoObject();
            data.vg_ds_user = new ExpandoObject();
            data.vg_ds_user.tag1 = RepositoryID;
            data.vg_ds_user.usr_id = principal.Identity.Name;
            data.vg_ds_user.usr_login = principal.Identity.Name;
            data.vg_ds_user.tag1 = tag1;
            data.vg_ds_user.tag2 = tag2;
            // One row per profile value of the principal. A null property value becomes an empty
            // string, and attr_type is empty in every row.
            data.vg_ds_user_attr = new List<ExpandoObject>();

            foreach (VGProfileValue profileAttr in principal.ProfileValues)
            {
                dynamic attr = new ExpandoObject();
                attr.row_id = profileAttr.NewRepositoryId;
                string valueString = string.Empty;
                if (profileAttr.PropertyValue != null)
                {
                    valueString = profileAttr.PropertyValue.ToString();
                }
                attr.attr_id = profileAttr.PropertyAttributeId.ToString();
                attr.attr_name = profileAttr.Name;
                attr.attr_value = valueString;
                attr.attr_type = String.Empty;
                data.vg_ds_user_attr.Add(attr);
            }

            data.vg_ds_group = new List<ExpandoObject>();
            List<VGGroupInformation> secGroups = new List<VGGroupInformation>();
            // Group rows are built from the granted groups. grp_current is "1" or "0" according to
            // the grant's IsActive flag, not according to the group itself.
            foreach (VGGrantedGroup grantedGroup in principal.GrantedGroups)
            {
                VGGroupInformation groupInfo = Controller.Connection.GetGroup(grantedGroup.Id);
                if (groupInfo is null)
                {
                    continue; // le cas arrive lorsqu'un groupe qui etait sur l'utilisateur a ete efface
                }

                // Only groups that were resolved are kept, so the group attribute value table
                // later covers exactly the groups listed in vg_ds_group.
                secGroups.Add(groupInfo);

                string usrgrpEnabled = grantedGroup.IsActive ? "1" : "0";
                dynamic grp = new ExpandoObject();
                grp.grp_id = groupInfo.Id.ToString();
                grp.grp_name = groupInfo.Name;
                grp.grp_desc = groupInfo.Description;
                grp.grp_data1 = groupInfo.Data1;
                grp.grp_data2 = groupInfo.Data2;
                grp.grp_data3 = groupInfo.Data3;
                grp.grp_current = usrgrpEnabled;
                data.vg_ds_group.Add(grp);
            }

            // Definitions of every group profile attribute in the repository are exported, not
            // only those used by the principal's groups. The data type enum is written by name.
            data.vg_ds_group_attr_def = new List<ExpandoObject>();
            foreach (VGGroupProfileAttributeInformation attr in Controller.Connection.GetAllGroupProfileAttributes(0, int.MaxValue))
            {
                dynamic attr1 = new ExpandoObject();
                attr1.grp_attr_id = attr.Id.ToString();
                attr1.grp_attr_type = attr.DataTypeEnum.ToString();
                attr1.grp_attr_name = attr.PropertyName;
                attr1.grp_attr_displayname = attr.DisplayName;
                attr1.grp_attr_desc = attr.Description;

                data.vg_ds_group_attr_def.Add(attr1);
            }

            data.vg_ds_group_attr_val = new List<ExpandoObject>();
            foreach (VGGroupInformation groupInfo in secGroups)
            {
                // Values come from the full group information fetched above, one row per value.
                // Each row is linked to its group and to its attribute definition by id.
                foreach (CommonProfileAttribute.VGProfileValue.VGCommonProfileValue profileAttr in groupInfo.ProfileValueCollection)
                {
                    var value = profileAttr.Value.ToString();
                    // When the text form is empty, an image value is sent as Base64 instead; for
                    // example, the bytes 1, 2, 3 become "AQID". If there is no image either, the
                    // row keeps an empty value.
                    if (String.IsNullOrEmpty(value))
                    {
                        if (profileAttr.ValueImage != null)
                        {
                            value = Convert.ToBase64String((Byte[])profileAttr.ValueImage);
                        }
                    }
                    dynamic grp_attr_val = new ExpandoObject();
                    grp_attr_val.grp_attr_val_id = profileAttr.Id.ToString();
                    grp_attr_val.grp_id = groupInfo.Id.ToString();
                    grp_attr_val.grp_attr_def_id = profileAttr.ProfileAttributeId.ToString();
                    grp_attr_val.grp_attr_value = value;
                    data.vg_ds_group_attr_val.Add(grp_attr_val);
                }
            }

            data.vg_ds_group_context = new List<ExpandoObject>();
            // Contextual groups come straight from the principal. grp_current is "1" or "0" from
            // IsActive, and grp_parent_id is the parent id converted to text.
            foreach (VGContextualGroup contextGrp in principal.ContextualGroups)
            {
                dynamic grps = new ExpandoObject();
                grps.grp_id = contextGrp.Id.ToString();
                grps.grp_name = contextGrp.Name;
                grps.grp_displayname = contextGrp.DisplayName;
                grps.grp_current = contextGrp.IsActive ? "1" : "0";
                grps.grp_parent_id = contextGrp.ParentId.ToString();
                data.vg_ds_group_context.Add(grps);
            }

            data.vg_ds_group_context_attr_val = new List<ExpandoObject>();
            // The principal's profile values are walked a second time, here keyed by their
            // GroupId, so each value appears both in vg_ds_user_attr and in this table. Unlike the
            // first pass, an empty text falls back to the Base64 form of the image bytes.
            foreach (VGProfileValue profileAttr in principal.ProfileValues)
            {
                var value = string.Empty;
                if (profileAttr.PropertyValue != null)
                {
                    value = profileAttr.PropertyValue.ToString();
                }
                if (string.IsNullOrEmpty(value))
                {
                    if (profileAttr.PropertyValueImageBytes != null)
                    {
                        value = Convert.ToBase64String(profileAttr.PropertyValueImageBytes);
                    }
                }
                dynamic grp_context_attr_val = new ExpandoObject();
                grp_context_attr_val.grp_ctx_attr_val_id = profileAttr.Id.ToString();
                grp_context_attr_val.grp_id = profileAttr.GroupId.ToString();
                grp_context_attr_val.grp_ctx_attr_def_id = profileAttr.PropertyAttributeId.ToString();
                grp_context_attr_val.grp_ctx_attr_value = value;
                data.vg_ds_group_context_attr_val.Add(grp_context_attr_val);
            }

            // The application is looked up by the runtime's application id. Its group and role
            // selection modes are written as enum names.
            VGIApplicationInformation application = Controller.Connection.GetApplication(Controller.Runtime.ApplicationId);
            data.vg_ds_application = new ExpandoObject();
            data.vg_ds_application.app_id = application.Id.ToString();
            data.vg_ds_application.app_name = application.Name;
            data.vg_ds_application.GroupSelectionMode = application.GroupSelectionMode.ToString();
            data.vg_ds_application.RoleSelectionMode = application.RoleSelectionMode.ToString();
            data.vg_ds_application_attr = new List<ExpandoObject>();
            foreach (VGApplicationProfileAttributeInformation appattr in application.Attributes)
            {
                dynamic dic = new ExpandoObject();
                dic.app_attr_name = appattr.Name;
                dic.app_attr_value = appattr.Value;
                // The encryption flag becomes "1" or "0", and the value is written as the
                // attribute returns it.
                dic.app_attr_encrypt = appattr.IsEncrypted ? "1" : "0";
                data.vg_ds_application_attr.Add(dic);
            }

            // The repository id and version are converted to text, and the license is reduced to
            // its serial number.
            VGIRepositoryInformation VGrepository = Controller.Connection.GetRepositoryInformation();
            String ConnectionString = String.Empty;
            data.vg_ds_repository = new ExpandoObject();
            data.vg_ds_repository.rep_guid = VGrepository.Id.ToString();
            data.vg_ds_repository.rep_name = VGrepository.Name;
            data.vg_ds_repository.rep_auth = ConnectionString;
            data.vg_ds_repository.rep_version = VGrepository.RepositoryVersion.ToString();
            data.vg_ds_repository.rep_license = VGrepository.License.SerialNumber;

            data.vg_ds_role_attr_def = new List<ExpandoObject>();
            // As with the group definitions, every role profile attribute definition is exported
            // regardless of which roles the principal holds.
            foreach (VGRoleProfileAttributeInformation attr in Controller.Connection.GetAllRoleProfileAttributes(0, int.MaxValue))
            {
                dynamic attr21 = new ExpandoObject();
                attr21.rol_attr_def_id = attr.Id.ToString();
                attr21.rol_attr_type = attr.DataTypeEnum.ToString();
                attr21.rol_attr_name = attr.PropertyName;
                attr21.rol_attr_dname = attr.DisplayName;
                attr21.rol_attr_desc = attr.Description;

                data.vg_ds_role_attr_def.Add(attr21);
            }

            // bag collects permission sets by id and bag2 collects permissions by id. Each set or
            // permission is therefore exported once, even when it is reached through several roles
            // or nested sets.
            Dictionary<Guid, VGIPermissionSet> bag = new Dictionary<Guid, VGIPermissionSet>();
            Dictionary<Guid, VGIGrantedPermission> bag2 = new Dictionary<Guid, VGIGrantedPermission>();

            data.vg_ds_role = new List<ExpandoObject>();
            data.vg_ds_role_attr_val = new List<ExpandoObject>();
            data.vg_ds_role_permissionset = new List<ExpandoObject>();
            data.vg_ds_role_permission = new List<ExpandoObject>();
            // Each granted role yields one role row plus its attribute values, its permission set
            // links and its direct permission links.
            foreach (VGGrantedRole role in principal.Roles)
            {
                dynamic role1 = new ExpandoObject();
                role1.role_id = role.Id.ToString();
                role1.role_name = role.Name;
                role1.tag = String.Empty;
                role1.isactif = usrEnabled;
                data.vg_ds_role.Add(role1);

                // Membership roles get no GetRole lookup, so they appear in vg_ds_role but add no
                // attribute value rows.
                if (!role.RoleId.IsMembershipRole)
                {
                    VGIRoleInformation roleInformation = Controller.Connection.GetRole(role.Id);
                    foreach (CommonProfileAttribute.VGProfileValue.VGCommonProfileValue profileAttr in roleInformation.ProfileValueCollection)
                    {
                        var value = profileAttr.Value.ToString();
                        if (String.IsNullOrEmpty(value))
                        {
                            if (profileAttr.ValueImage != null)
                            {
                                value = Convert.ToBase64String((Byte[])profileAttr.ValueImage);
                            }
                        }
                        dynamic role_attr_val = new ExpandoObject();
                        role_attr_val.rol_attr_val_id = profileAttr.Id.ToString();
                        role_attr_val.role_id = role.Id.ToString();
                        role_attr_val.rol_attr_def_id = profileAttr.ProfileAttributeId.ToString();
                        role_attr_val.rol_attr_value = value;
                        data.vg_ds_role_attr_val.Add(role_attr_val);
                    }
                }

                // A null or empty list adds nothing. A set shared by two roles is stored once in
                // bag but gets a link row for each role.
                if (role.PermissionSets != null && 0 < role.PermissionSets.Count)
                {
                    foreach (VGIPermissionSet pset in role.PermissionSets)
                    {
                        if (!bag.ContainsKey(pset.Id))
                        {
                            bag.Add(pset.Id, pset);
                        }

                        dynamic pset1 = new ExpandoObject();
                        pset1.role_id = role.Id.ToString();
                        pset1.pset_id = pset.Id.ToString();
                        data.vg_ds_role_permissionset.Add(pset1);
                    }
                }

                // Directly granted permissions write one link row per role. They are also recorded
                // in bag2, so they reach the permission and action tables.
                if (role.Permissions != null && 0 < role.Permissions.Count)
                {
                    foreach (VGIGrantedPermission permission in role.Permissions)
                    {
                        dynamic link = new ExpandoObject();
                        link.role_id = role.Id.ToString();
                        link.pset_id = permission.Id.ToString();
                        data.vg_ds_role_permission.Add(link);

                        if (!bag2.ContainsKey(permission.Id))
                        {
                            bag2.Add(permission.Id, permission);
                        }
                    }
                }
            }

            //constitution de toutes les permissionset
            Stack<VGIPermissionSet> permSetsStack = new Stack<VGIPermissionSet>();
            // Depth-first walk over the nested permission sets, starting from those granted to
            // roles; each popped set is added to bag and its child sets are pushed.
            // visitedPermSetIds stops a set from being expanded twice, which also ends the loop if
            // sets refer back to each other. For example, if roles grant A and B, A contains C,
            // and C contains B, bag ends with A, B and C, and B is expanded once.
            List<VGIPermissionSet> permsets = new List<VGIPermissionSet>(bag.Values);
            permsets.ForEach((VGIPermissionSet groupTmp) =>
            {
                permSetsStack.Push(groupTmp);
            });
            HashSet<Guid> visitedPermSetIds = new HashSet<Guid>();
            while (permSetsStack.Count > 0)
            {
                VGIPermissionSet permSetTmp = permSetsStack.Pop();
                if (!visitedPermSetIds.Add(permSetTmp.Id))
                {
                    continue;
                }
                if (!bag.ContainsKey(permSetTmp.Id))
                {
                    bag.Add(permSetTmp.Id, permSetTmp);
                }

                List<VGIPermissionSet> currentChoices = new List<VGIPermissionSet>(permSetTmp.PermissionSets);
                currentChoices.ForEach((VGIPermissionSet permSetChild) =>
                {
                    permSetsStack.Push(permSetChild);
                });
            }

            // One row per collected permission set, including nested ones that no role grants
            // directly.
            data.vg_ds_permissionset = new List<ExpandoObject>();
            foreach (VGIPermissionSet pset in bag.Values)
            {
                dynamic pset1 = new ExpandoObject();
                pset1.pset_id = pset.Id.ToString();
                pset1.pset_name = pset.Name;
                pset1.tag = String.Empty;
                pset1.isactif = usrEnabled;
                data.vg_ds_permissionset.Add(pset1);
            }

            data.vg_ds_permission_link = new List<ExpandoObject>();
            // This loop must run before the permission and action tables are built, because
            // permissions found only inside sets are added to bag2 here.
            foreach (VGIPermissionSet pset in bag.Values)
            {
                foreach (VGIGrantedPermission permission in pset.Permissions)
                {
                    // Attribute strings are joined with the separator between them. Attributes a
                    // and b give "a|b", and a permission with no attributes gives an empty string.
                    string param = string.Empty;
                    string sep = "";
                    foreach (VGIPermissionAttribute attribute in permission.Attributes)
                    {
                        param += sep + GetPowerBuildAttribut(attribute.Name, attribute.ValueType, attribute.Value);
                        sep = separator;
                    }
                    dynamic link = new ExpandoObject();
                    link.perm_id = permission.Id.ToString();
                    link.pset_id = pset.Id.ToString();
                    link.priv_param = param;
                    data.vg_ds_permission_link.Add(link);
                    if (!bag2.ContainsKey(permission.Id))
                    {
                        bag2.Add(permission.Id, permission);
                    }
                }
            }

            data.vg_ds_permission = new List<ExpandoObject>();
            // Here the separator is appended after each attribute, so attributes a and b give
            // "a|b|", unlike priv_param above. The attributes are read through GetAllAttributes.
            foreach (VGIGrantedPermission permission in bag2.Values)
            {
                string param = string.Empty;
                string sep = separator;
                VGIPermissionAttribute[] attributes = permission.Attributes.GetAllAttributes();
                foreach (VGIPermissionAttribute attribute in attributes)
                {
                    string buffer = GetPowerBuildAttribut(attribute.Name, attribute.ValueType, attribute.Value);
                    param += buffer + sep;
                }
                dynamic prem = new ExpandoObject();
                prem.perm_id = permission.Id.ToString();
                prem.perm_name = permission.FullName;
                prem.perm_param = param;
                prem.tag = String.Empty;
                prem.isactif = usrEnabled;
                data.vg_ds_permission.Add(prem);
            }

            data.vg_ds_action = new List<ExpandoObject>();
            // Only actions of type VGPBGrantedAction are exported; other action types on a
            // permission are skipped.
            foreach (VGIGrantedPermission permission in bag2.Values)
            {
                foreach (VGIGrantedAction action in permission.Actions)
                {
                    if (action is VGPBGrantedAction)
                    {
                        VGPBGrantedAction powerAction = (VGPBGrantedAction)action;
                        dynamic actionDTO = new ExpandoObject();
                        // act_id is a new random Guid on every export, so it does not identify the
                        // same action across two exports.
                        actionDTO.act_id = Guid.NewGuid().ToString();
                        actionDTO.perm_id = permission.Id.ToString();
                        actionDTO.calling_obj = powerAction.CallingObj;
                        actionDTO.calling_event = powerAction.CallingEvent;
                        actionDTO.target_obj = powerAction.Target;
                        actionDTO.Event = powerAction.EventToExecute;
                        actionDTO.action = powerAction.Action;
                        actionDTO.act_param = powerAction.ActionParam;
                        actionDTO.act_condition = powerAction.ActionCondition;
                        actionDTO.isactif = usrEnabled;
                        data.vg_ds_action.Add(actionDTO);
                    }
                }
            }

            data.vg_ds_claims = new List<ExpandoObject>();
            // The token duration is converted to whole seconds, so a 30-minute duration gives
            // 1800. Convert.ToInt32 rounds a fractional count to the nearest integer.
            Int32 TimeOut = Convert.ToInt32(Controller.Cache.VGTokenDuration.TotalSeconds);

            // Claims are exported only for a concrete VGPrincipal, and only for
            // last-authenticated-time claims. Otherwise vg_ds_claims stays an empty list.
            if (principal is VGPrincipal)
            {
                VGPrincipal Vgprincipal = (VGPrincipal)principal;
                foreach (VGIdentityClaim claim in Vgprincipal.Claims)
                {
                    if (claim is VGIdentityLastAuthenticatedTimeClaim)
                    {
                        VGIdentityLastAuthenticatedTimeClaim claimTime = (VGIdentityLastAuthenticatedTimeClaim)claim;

                        dynamic claimDTO = new ExpandoObject();
                        claimDTO.claim_key = claim.Id;
                        claimDTO.claim_type = "DateTime";
                        // Day, month and four-digit year, then a 24-hour hour without zero padding
                        // and two-digit minutes, so 9:05 is written as "9:05" and 21:05 as
                        // "21:05". The "/" is replaced by the current culture's date separator.
                        claimDTO.claim_value = claimTime.LastAuthenticatedTime.ToString("dd/MM/yyyy H:mm");
                        data.vg_ds_claims.Add(claimDTO);
                    }
                }
            }
            // TokenTime and Token are plain members of the root object, placed next to the tables.
            data.TokenTime = TimeOut;
            data.Token = principal.Token.Data;


            // ExpandoObjectToJson converts the assembled dynamic tree into the returned string, so
            // every member set above, including lists and nested objects, ends up in the output.
            string output = ExpandoObjectToJson(data);

            return output;
        }
    }
}
