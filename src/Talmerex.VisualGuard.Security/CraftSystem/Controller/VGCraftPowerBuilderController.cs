/*
 * Turns the current principal's security context into a single text payload for PowerBuilder
 * clients, and routes PowerBuilder-specific custom actions to the repository helper. Export
 * gathers user, group, context group, application, repository, role, permission set, permission,
 * action and claim data. Each record becomes a row through VGPBSecurityV5Concat, and the rows are
 * stitched into named sections after the session token. Permission sets reached only through
 * nested sets, and permissions reached only through sets, are folded into shared dictionaries
 * before their sections are written, so those steps must run in the order shown.
 * MakeCustomActionPowerbuilder handles save and get requests for target structures and
 * database-item mappings: it reads inputs from an action's entry parameters and writes results to
 * its return parameters. ExpandoObjectToJson is a separate recursive helper that turns a dynamic
 * object tree into a JSON string.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;

using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

using System.Dynamic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPowerBuilder
    {
        /// <summary>
        /// Builds JSON by hand from the object's key/value pairs. Nested ExpandoObjects recurse,
        /// List&lt;object&gt; values become arrays, and anything else goes through
        /// System.Text.Json. Keys are placed between quotes as they are, without passing through
        /// the serializer. An object with no members yields {}.
        /// </summary>
        public string ExpandoObjectToJson(ExpandoObject expando)
        {
            StringBuilder strJson = new StringBuilder();

            // Holds one "key":value fragment per member; joining them with commas at the end keeps
            // a trailing comma out of the object.
            List<string> jsonElements = new List<string>();

            // ExpandoObject implements IDictionary<string, object>, so this cast exposes its
            // members as key/value pairs.
            IDictionary<string, object> dictUserObject = expando as IDictionary<string, object>;

            strJson.Append("{");
            foreach (var item in dictUserObject)
            {
                if (item.Value is ExpandoObject)
                {
                    ExpandoObject propObject = item.Value as ExpandoObject;

                    StringBuilder strJsonObjectProp = new StringBuilder();
                    strJsonObjectProp.Append(string.Format("\"{0}\":", item.Key));
                    // Recursion: the nested object is rendered completely and appended after its
                    // key, for example "inner":{"a":1}.
                    string strJsonObject = ExpandoObjectToJson(propObject);
                    strJsonObjectProp.Append(strJsonObject);
                    string jsonElement = strJsonObjectProp.ToString();

                    jsonElements.Add(jsonElement);
                }
                else if (item.Value is List<object>)
                {
                    List<object> propList = item.Value as List<object>;
                    StringBuilder strJsonObjectProp = new StringBuilder();
                    strJsonObjectProp.Append(string.Format("\"{0}\":[", item.Key));
                    // Only ExpandoObject elements are written and any other element is passed
                    // over, so a list holding an object and the number 5 gives an array with just
                    // the object.
                    foreach (object propObject in propList)
                    {
                        if (propObject is ExpandoObject)
                        {
                            string strJsonObject = ExpandoObjectToJson(propObject as ExpandoObject);
                            strJsonObjectProp.Append(strJsonObject + ",");
                        }
                    }

                    string jsonElement = strJsonObjectProp.ToString();
                    // Every written element was followed by a comma, so the last one is cut. An
                    // empty list, or one whose elements were all passed over, has no comma and
                    // becomes "key":[].
                    if (jsonElement.EndsWith(","))
                    {
                        jsonElement = jsonElement.Remove(jsonElement.Length - 1);
                    }
                    jsonElement += "]";

                    jsonElements.Add(jsonElement);
                }
                else
                {
                    // Values are serialized as object, so System.Text.Json uses their runtime
                    // type; a null value is written as null.
                    jsonElements.Add(string.Format("\"{0}\":{1}", item.Key, System.Text.Json.JsonSerializer.Serialize<object>(item.Value)));
                }
            }

            strJson.Append(string.Join(",", jsonElements.ToArray()));
            strJson.Append("}");

            return strJson.ToString();
        }

        /// <summary>
        /// Produces the PowerBuilder payload for the current principal. The PowerBuilder permission
        /// check runs first, so an exception from it stops the export before any data is read. Each
        /// local string below collects one section's rows through VGPBSecurityV5Concat. The full
        /// text is assembled only at the end, so a section's position in the output is fixed by the
        /// assembly block, not by where the section is computed.
        /// </summary>
        internal string Export()
        {
            _controller.Administration.CheckAllowPowerBuilder();

            VGIPrincipal currentPrincipal = _controller.Runtime.Principal;

            // Without a runtime principal there is no token or identity to export, so this fails
            // with a plain Exception.
            if (currentPrincipal == null)
            {
                throw new System.Exception("Don't find any principal");
            }

            // constantes
            string attributSeparator = "|";
            // Boolean flags in the rows are written as "1" for true and "0" for false.
            string default_value_active = "1";

            //
            // PRINCIPAL INFORMATION
            //
            string principalData = string.Empty;

            string repositoryId = string.Empty;
            // A principal with no repository id gets the literal "Virtual USER" in the id column.
            if (currentPrincipal.RepositoryId != null)
            {
                repositoryId = currentPrincipal.RepositoryId;
            }
            else
            {
                repositoryId = "Virtual USER";
            }

            string nationality = string.Empty;
            string country = string.Empty;
            // The user row has five columns: repository id, the identity name twice, then
            // nationality and country, which are always empty here.
            VGPBSecurityV5Concat(ref principalData, repositoryId, currentPrincipal.Identity.Name, currentPrincipal.Identity.Name, nationality, country);

            // -------------------- principal profile values --------------------
            string principalProfileValues = string.Empty;
            // One row per principal profile value: repository id, attribute id, name and value. A
            // null value becomes an empty quoted field.
            foreach (VGProfileValue profilValue in currentPrincipal.ProfileValues)
            {
                string propertyValueStr = string.Empty;
                if (profilValue.PropertyValue != null)
                {
                    propertyValueStr = profilValue.PropertyValue.ToString();
                }

                VGPBSecurityV5Concat(ref principalProfileValues, profilValue.NewRepositoryId, profilValue.PropertyAttributeId.ToString(),
                    profilValue.Name, propertyValueStr);
            }

            //
            // GROUP
            //

            // -------------------- granted group --------------------
            string grantedGroupStr = string.Empty;

            List<VGGroupInformation> grantedGroupList = new List<VGGroupInformation>();
            foreach (VGGrantedGroup grantedGroup in currentPrincipal.GrantedGroups)
            {
                // Each granted group is reloaded from the connection to get its full details. A
                // group the connection returns null for is left out of both the group rows and
                // grantedGroupList.
                VGGroupInformation groupInfo = this.Controller.Connection.GetGroup(grantedGroup.Id);

                if (groupInfo == null)
                {
                    continue;
                }

                // grantedGroupList keeps only resolved groups, so the group profile value loop
                // below reads the loaded information and not the granted-group reference.
                grantedGroupList.Add(groupInfo);

                string active = grantedGroup.IsActive ? default_value_active : "0";

                VGPBSecurityV5Concat(ref grantedGroupStr, groupInfo.Id.ToString(), groupInfo.Name, groupInfo.Description,
                        groupInfo.Data1, groupInfo.Data2, groupInfo.Data3, active);
            }

            // -------------------- group profil definitions --------------------
            string grantedGroupProfilDefinitionStr = string.Empty;

            // Profile attribute definitions are fetched for all groups, from offset 0 with
            // Int32.MaxValue as the count, not only for the granted ones.
            foreach (VGGroupProfileAttributeInformation grantedGroupProfileDefinition in this.Controller.Connection.GetAllGroupProfileAttributes(0, Int32.MaxValue))
            {
                VGPBSecurityV5Concat(ref grantedGroupProfilDefinitionStr,
                    grantedGroupProfileDefinition.Id.ToString(), grantedGroupProfileDefinition.DataTypeEnum.ToString(),
                    grantedGroupProfileDefinition.PropertyName, grantedGroupProfileDefinition.DisplayName,
                    grantedGroupProfileDefinition.Description);
            }

            // -------------------- group profil values --------------------
            string grantedGroupProfileValueStr = string.Empty;
            foreach (VGGroupInformation groupInfo in grantedGroupList)
            {
                foreach (VGCommonProfileValue grantedGroupProfileValue in groupInfo.ProfileValueCollection)
                {

                    // The text value is used first. When it is empty and an image is stored, the
                    // image bytes are written as Base64 instead; for example, bytes 1, 2, 3 become
                    // "AQID".
                    string valueStr = grantedGroupProfileValue.Value.ToString();

                    if (string.IsNullOrEmpty(valueStr))
                    {
                        if (grantedGroupProfileValue.ValueImage != null)
                        {
                            valueStr = Convert.ToBase64String((byte[])grantedGroupProfileValue.ValueImage);
                        }
                    }

                    VGPBSecurityV5Concat(ref grantedGroupProfileValueStr, grantedGroupProfileValue.Id.ToString(), groupInfo.Id.ToString(),
                        grantedGroupProfileValue.ProfileAttributeId.ToString(), valueStr);
                }
            }

            //
            // CONTEXT GROUP
            //
            string contextGroupStr = string.Empty;
            // Context group rows: id, name, display name, active flag and parent id.
            foreach (VGContextualGroup contextGroup in currentPrincipal.ContextualGroups)
            {
                VGPBSecurityV5Concat(ref contextGroupStr, contextGroup.Id.ToString(), contextGroup.Name, contextGroup.DisplayName,
                    contextGroup.IsActive ? default_value_active : "0", contextGroup.ParentId.ToString());
            }

            //
            // PRINCIPAL PROFILE VALUE
            //

            // -------------------- context group profil values --------------------
            string contextGroupProfileValueStr = string.Empty;
            // This section walks currentPrincipal.ProfileValues, the same collection used for the
            // user attribute section. Here it writes id, group id, attribute id and value, with
            // the same Base64 image fallback used for groups.
            foreach (VGProfileValue contextGrantedGroupProfileValue in currentPrincipal.ProfileValues)
            {
                string valueStr = string.Empty;
                if (contextGrantedGroupProfileValue.PropertyValue != null)
                {
                    valueStr = contextGrantedGroupProfileValue.PropertyValue.ToString();
                }

                if (string.IsNullOrEmpty(valueStr))
                {
                    if (contextGrantedGroupProfileValue.PropertyValueImageBytes != null)
                    {
                        valueStr = Convert.ToBase64String(contextGrantedGroupProfileValue.PropertyValueImageBytes);
                    }
                }

                VGPBSecurityV5Concat(ref contextGroupProfileValueStr,
                    contextGrantedGroupProfileValue.Id.ToString(), contextGrantedGroupProfileValue.GroupId.ToString(),
                    contextGrantedGroupProfileValue.PropertyAttributeId.ToString(), valueStr);
            }

            //
            // APPLICATION
            //
            string applicationStr = string.Empty;
            // -------------------- application information --------------------
            string applicationInfoStr = string.Empty;

            // The application is looked up by the runtime's application id. Its single row holds
            // id, name, and the group and role selection modes as enum names.
            VGIApplicationInformation currentApplication = this.Controller.Connection.GetApplication(this.Controller.Runtime.ApplicationId);

            VGPBSecurityV5Concat(ref applicationInfoStr, currentApplication.Id.ToString(), currentApplication.Name,
                currentApplication.GroupSelectionMode.ToString(), currentApplication.RoleSelectionMode.ToString());

            applicationStr = applicationInfoStr;

            // -------------------- application attribut --------------------
            string applicationAttributStr = string.Empty;
            // Each application attribute row holds name, value and the encrypted flag as "1" or
            // "0".
            foreach (VGApplicationProfileAttributeInformation applicationAttribut in currentApplication.Attributes)
            {
                VGPBSecurityV5Concat(ref applicationAttributStr, applicationAttribut.Name, applicationAttribut.Value,
                    applicationAttribut.IsEncrypted ? default_value_active : "0" );
            }

            //
            // REPOSITORY INFORMATION
            //
            string repositoryStr = string.Empty;
            // The repository row has an empty description column and ends with the license serial
            // number.
            VGIRepositoryInformation currentRepostioryInformation = this.Controller.Connection.GetRepositoryInformation();
            string repositoryDescription = string.Empty;
            VGPBSecurityV5Concat(ref repositoryStr, currentRepostioryInformation.Id.ToString(), currentRepostioryInformation.Name, repositoryDescription,
                currentRepostioryInformation.RepositoryVersion.ToString(), currentRepostioryInformation.License.SerialNumber);

            // - role profil definitions
            string roleProfilDefinitionStr = string.Empty;
            // As with the group definitions, every role profile attribute definition is exported,
            // not only those used by granted roles.
            foreach (VGRoleProfileAttributeInformation roleProfileDefinition in this.Controller.Connection.GetAllRoleProfileAttributes(0, Int32.MaxValue))
            {
                VGPBSecurityV5Concat(ref roleProfilDefinitionStr, roleProfileDefinition.Id.ToString(), roleProfileDefinition.DataTypeEnum.ToString(),
                    roleProfileDefinition.PropertyName, roleProfileDefinition.DisplayName, roleProfileDefinition.Description);
            }

            // -------------------- permissionset --------------------
            string permissionSetStr = string.Empty;

            // Add all permitted permission set from current application
            Dictionary<Guid, VGIPermissionSet> permittedPermissionSetDictionnary = new Dictionary<Guid, VGIPermissionSet>();

            // Both dictionaries are keyed by Id, so a set or permission granted through several
            // roles is exported once in the set and permission sections. The role link sections
            // below still list every role and item pair.
            Dictionary<Guid, VGIGrantedPermission> permittedPermissionDictionnary = new Dictionary<Guid, VGIGrantedPermission>();

            string roleStr = string.Empty;

            string roleProfileValueStr = string.Empty;

            string roleApplicationPermissionSetStr = string.Empty;
            string roleApplicationPermissionStr = string.Empty;

            // context role loop
            foreach (VGGrantedRole tmpGrantedRole in currentPrincipal.Roles)
            {
                // Role rows use the granted role's id and name, an empty third column and active
                // "1".
                VGPBSecurityV5Concat(ref roleStr, tmpGrantedRole.Id.ToString(), tmpGrantedRole.Name, string.Empty, default_value_active);

                // Role profile value
                if (!tmpGrantedRole.RoleId.IsMembershipRole)
                {
                    // Membership roles are skipped here. Other roles are reloaded by id to read
                    // their profile values, with the same empty-text-to-Base64 fallback as groups.
                    VGIRoleInformation tmpRole = this.Controller.Connection.GetRole(tmpGrantedRole.Id);
                    foreach (VGCommonProfileValue tmpRoleProfileValue in tmpRole.ProfileValueCollection)
                    {

                        string valueStr = tmpRoleProfileValue.Value.ToString();
                        if (string.IsNullOrEmpty(valueStr))
                        {
                            if (tmpRoleProfileValue.ValueImage!=null)
                            {
                                valueStr = Convert.ToBase64String((byte[])tmpRoleProfileValue.ValueImage);
                            }
                        }

                        VGPBSecurityV5Concat(ref roleProfileValueStr, tmpRoleProfileValue.Id.ToString(), tmpGrantedRole.Id.ToString(),
                            tmpRoleProfileValue.ProfileAttributeId.ToString(), valueStr);
                    }
                }

                // Role Permission Sets And Permissions
                // permission set
                if (tmpGrantedRole.PermissionSets != null && tmpGrantedRole.PermissionSets.Count > 0)
                {
                    foreach (VGIPermissionSet tmpPermissionSet in tmpGrantedRole.PermissionSets)
                    {
                        // When two roles share a set, the first occurrence is kept.
                        if (!permittedPermissionSetDictionnary.ContainsKey(tmpPermissionSet.Id))
                        {
                            permittedPermissionSetDictionnary.Add(tmpPermissionSet.Id, tmpPermissionSet);
                        }

                        // This link row is written for every role and set pair, including pairs
                        // that repeat a set already seen under another role.
                        VGPBSecurityV5Concat(ref roleApplicationPermissionSetStr, tmpGrantedRole.Id.ToString(), tmpPermissionSet.Id.ToString());
                    }
                }

                // permission
                if (tmpGrantedRole.Permissions != null && tmpGrantedRole.Permissions.Count > 0)
                {
                    foreach (VGIGrantedPermission tmpPermission in tmpGrantedRole.Permissions)
                    {
                        // Each role-to-permission link is written, and the permission is recorded
                        // once for the permission and action sections.
                        VGPBSecurityV5Concat(ref roleApplicationPermissionStr, tmpGrantedRole.Id.ToString(), tmpPermission.Id.ToString());

                        if (!permittedPermissionDictionnary.ContainsKey(tmpPermission.Id))
                        {
                            permittedPermissionDictionnary.Add(tmpPermission.Id, tmpPermission);
                        }
                    }
                }
            }

            // stack-based traversal to get all permission set
            Stack<VGIPermissionSet> permSetsStack = new Stack<VGIPermissionSet>();
            // The traversal starts from the directly granted sets. Nested sets found through
            // PermissionSets are added to the dictionary, so their rows and permissions are
            // exported too.
            List<VGIPermissionSet> permSetsAppList = new List<VGIPermissionSet>(permittedPermissionSetDictionnary.Values);
            permSetsAppList.ForEach(delegate (VGIPermissionSet groupTmp)
            {
                permSetsStack.Push(groupTmp);
            });
            HashSet<Guid> visitedPermSetIds = new HashSet<Guid>();
            while (permSetsStack.Count > 0)
            {
                VGIPermissionSet current = permSetsStack.Pop();
                // HashSet.Add returns false for an id already handled. A set reached twice, or a
                // cycle between sets, is therefore expanded only once, and the loop ends.
                if (!visitedPermSetIds.Add(current.Id))
                {
                    continue;
                }
                // Starting sets are already present, so only nested ones are added here.
                if (!permittedPermissionSetDictionnary.ContainsKey(current.Id))
                {
                    permittedPermissionSetDictionnary.Add(current.Id, current);
                }

                // Children are pushed without checking; any that were already visited are
                // discarded when popped.
                List<VGIPermissionSet> permSetTmpList = new List<VGIPermissionSet>(current.PermissionSets);
                permSetTmpList.ForEach(delegate (VGIPermissionSet permSetTmp)
                {
                    permSetsStack.Push(permSetTmp);
                });
            }

            foreach (VGIPermissionSet currentPS in permittedPermissionSetDictionnary.Values)
            {
                // Permission set rows: id, name, empty third column and active "1".
                VGPBSecurityV5Concat(ref permissionSetStr, currentPS.Id.ToString(), currentPS.Name, string.Empty, default_value_active);
            }

            // for all perssionSet
            // - Permission_Attribute
            // - PermissionSet_Permission
            string permissionSetPermissionAttributStr = string.Empty;

            // Runs after the traversal, so nested sets also contribute their permission links.
            foreach (VGIPermissionSet tmpPermissionSet in permittedPermissionSetDictionnary.Values)
            {
                foreach (Talmerex.VisualGuard.Security.Permission.VGIGrantedPermission tmpPermission in tmpPermissionSet.Permissions)
                {
                    string tmpPermissionAttributStr = string.Empty;
                    string separator = string.Empty;
                    // Attributes are joined with "|" between them; for example, two attributes
                    // give Max:10(I)|Label:ab(C2).
                    foreach (VGIPermissionAttribute tmpPermissionAttribut in tmpPermission.Attributes)
                    {
                        string tmpPermissionAttributValue = GetPowerBuildAttribut(tmpPermissionAttribut.Name, tmpPermissionAttribut.ValueType, tmpPermissionAttribut.Value);
                        tmpPermissionAttributStr += separator + tmpPermissionAttributValue;
                        separator = attributSeparator;
                    }

                    VGPBSecurityV5Concat(ref permissionSetPermissionAttributStr, tmpPermission.Id.ToString(), tmpPermissionSet.Id.ToString(), tmpPermissionAttributStr);

                    // Permissions reachable only through a set are added here, so this loop must
                    // finish before the permission and action sections are built.
                    if (!permittedPermissionDictionnary.ContainsKey(tmpPermission.Id))
                    {
                        permittedPermissionDictionnary.Add(tmpPermission.Id, tmpPermission);
                    }
                }
            }

            // for permissions loop
            // - permission
            string permissionPermissionStr = string.Empty;
            // - permission attribut
            foreach (VGIGrantedPermission permission in permittedPermissionDictionnary.Values)
            {
                string tmpPermissionAttributStr = string.Empty;
                string separator = attributSeparator;

                // Here every attribute is followed by "|", so the same two attributes give
                // Max:10(I)|Label:ab(C2)|. The list comes from Attributes.GetAllAttributes()
                // rather than from enumerating Attributes directly.
                foreach (VGIPermissionAttribute permissionAttribute in permission.Attributes.GetAllAttributes())
                {
                    string tmpPermissionAttributValue = GetPowerBuildAttribut(permissionAttribute.Name, permissionAttribute.ValueType, permissionAttribute.Value);
                    tmpPermissionAttributStr += tmpPermissionAttributValue + separator;
                }

                // Permission rows: id, full name, attribute text, an empty column and active "1".
                VGPBSecurityV5Concat(ref permissionPermissionStr, permission.Id.ToString(), permission.FullName, tmpPermissionAttributStr, string.Empty, default_value_active);
            }

            //
            // ACTION
            //

            // -------------------- action --------------------
            string actionStr = string.Empty;
            foreach (VGIGrantedPermission permission in permittedPermissionDictionnary.Values)
            {
                foreach (VGIGrantedAction grantedAction in permission.Actions)
                {
                    // Only PowerBuilder granted actions are exported; other action types on the
                    // permission are not written.
                    if (grantedAction is VGPBGrantedAction)
                    {
                        VGPBGrantedAction currentGrantedAction = (VGPBGrantedAction)grantedAction;

                        // The row id is a new Guid on every call, so action ids differ between two
                        // exports of the same principal. The permission id links each action back
                        // to its permission row.
                        VGPBSecurityV5Concat(ref actionStr, Guid.NewGuid().ToString(), permission.Id.ToString(),
                            currentGrantedAction.CallingObj, currentGrantedAction.CallingEvent, currentGrantedAction.Target,
                            currentGrantedAction.EventToExecute, currentGrantedAction.Action, currentGrantedAction.ActionParam,
                            currentGrantedAction.ActionCondition, default_value_active);
                    }
                }
            }

            // TOKEN TIME OUT
            int currentTimeout = Convert.ToInt32(this.Controller.Cache.VGTokenDuration.TotalSeconds);

            //
            // TOKEN CLAIMS
            //
            string claimStr = string.Empty;
            // Claims are read only from the concrete VGPrincipal type, and only
            // last-authenticated-time claims are written. Each is written as the claim id plus the
            // time as day/month/year with a 24-hour clock; the '/' in that pattern is replaced by
            // the current culture's date separator.
            if (currentPrincipal is VGPrincipal)
            {
                VGPrincipal role = (VGPrincipal)currentPrincipal;
                foreach (VGIdentityClaim claim in role.Claims)
                {
                    if (claim is VGIdentityLastAuthenticatedTimeClaim)
                    {
                        VGIdentityLastAuthenticatedTimeClaim lastclaim = (VGIdentityLastAuthenticatedTimeClaim)claim;
                        VGPBSecurityV5Concat(ref claimStr, claim.Id, lastclaim.LastAuthenticatedTime.ToString("dd/MM/yyyy H:mm"));
                    }
                }
            }

            // Each section is a header name enclosed in vertical-tab characters, followed by that
            // section's rows. Every header is written even when its section is empty. The token
            // data comes first, then the token duration as an int count of seconds.
            string param = "<vgpbdata>";
            param += "\vTOKEN\v";
            param += currentPrincipal.Token.Data;

            param += "\vTOKENTIME\v";
            param += currentTimeout;

            param += "\vClaims\v";
            param += claimStr;

            param += "\vUSER\v";
            param += principalData;
            param += "\vUSER_ATTRIBUT\v";
            param += principalProfileValues;

            param += "\vGROUPS_PROFILE_DEFINITION\v";
            param += grantedGroupProfilDefinitionStr;
            param += "\vGROUPS\v";
            param += grantedGroupStr;
            param += "\vGROUPS_PROFILE_VALUE\v";
            param += grantedGroupProfileValueStr;
            param += "\vCONTEXT_GROUPS\v";
            param += contextGroupStr;
            param += "\vCONTEXT_GROUPS_PROFILE_VALUE\v";
            param += contextGroupProfileValueStr;

            param += "\vAPPLICATION\v";
            param += applicationStr;
            param += "\vAPPLICATION_ATTRIBUT\v";
            param += applicationAttributStr;

            param += "\vACTION\v";
            param += actionStr;

            param += "\vPERMISSION\v";
            param += permissionPermissionStr;

            param += "\vPERMISSIONSET_PERMISSION\v";
            param += permissionSetPermissionAttributStr;

            param += "\vPERMISSIONSET\v";
            param += permissionSetStr;

            param += "\vREPOSITORY\v";
            param += repositoryStr;

            param += "\vROLE\v";
            param += roleStr;

            param += "\vROLE_PROFILE_DEFINITION\v";
            param += roleProfilDefinitionStr;

            param += "\vROLE_PROFILE_VALUE\v";
            // role profile variable
            param += roleProfileValueStr;

            param += "\vROLE_PERMISSIONSET\v";
            param += roleApplicationPermissionSetStr;

            param += "\vROLE_PERMISSION\v";
            param += roleApplicationPermissionStr;

            string returnValue = param;
            return returnValue;
        }

        /// <summary>
        /// Appends one row to data. Each attribute is wrapped in double quotes with any inner
        /// quotes doubled, and fields are separated by tabs. A newline is added before the row only
        /// when data already has content. For example, the attributes 7, say "hi" and null give the
        /// fields "7", "say ""hi""" and "" joined by tabs.
        /// </summary>
        private void VGPBSecurityV5Concat(ref string data, params string[] attributs)
        {
            string attribut1Str = string.Empty;

            if (!string.IsNullOrEmpty(data))
            {
                attribut1Str += Environment.NewLine;
            }

            string separator = string.Empty;

            foreach (string tmpAttribut in attributs)
            {
                string tmpAttributValue = tmpAttribut;
                // Null becomes empty, so the Replace call below has a string to work on and the
                // field is written as "".
                if (string.IsNullOrEmpty(tmpAttributValue))
                {
                    tmpAttributValue = string.Empty;
                }

                tmpAttributValue = tmpAttributValue.Replace("\"", "\"\"");
                attribut1Str += string.Format("{1}\"{0}\"", tmpAttributValue, separator);
                separator = "\t";
            }

            data += attribut1Str;
        }

        /// <summary>
        /// Formats one permission attribute as name:value(typecode). Strings get C plus the value
        /// length, ints get I, and bools get B. Decimals get D followed by two numbers derived from
        /// the position of '.'; for "12.345" the dot is at index 2, giving D1.4, so Amount becomes
        /// Amount:12.345(D1.4). Any other type gives name:() with an empty value and code.
        /// </summary>
        private string GetPowerBuildAttribut(string name, Type type, object value)
        {
            string stringValue = string.Empty;
            string stringType = string.Empty;

            if (type == typeof(string))
            {
                // ToString is called on value directly, so value must be non-null for the four
                // handled types.
                stringValue = value.ToString();
                // For example, the value "abc" gives the code C3.
                stringType = "C" + stringValue.Length;
            }
            else if (type == typeof(int))
            {
                stringValue = value.ToString();
                stringType = "I";
            }
            else if (type == typeof(decimal))
            {
                stringValue = value.ToString();
                int index = stringValue.IndexOf(".");

                stringType = "D" + (index - 1) + "." + (stringValue.Length - index);
            }
            else if (type == typeof(bool))
            {
                // bool.ToString() writes True or False, for example Enabled:True(B).
                stringValue = value.ToString();
                stringType = "B";
            }

            return string.Format("{0}:{1}({2})", name, stringValue, stringType);
        }

        /// <summary>
        /// Routes a PowerBuilder custom action by its ActionType to one of four handlers, each of
        /// which returns the same action object. Any other action type throws
        /// InvalidOperationException.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerbuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> customAction)
        {
            switch (customAction.ActionType)
            {
                case VGCraftCustomActionPowerBuilder.SaveVGPBTargetStruture:
                    return SaveVGPBTargetStruture(customAction);

                case VGCraftCustomActionPowerBuilder.GetVGPBTargetStruture:
                    return GetPBTargetStruture(customAction);

                case VGCraftCustomActionPowerBuilder.SaveDBItemsToComponentsMapping:
                    return SaveDBItemsToComponentsMapping(customAction);

                case VGCraftCustomActionPowerBuilder.GetDBItemsToComponentsMapping:
                    return GetDBItemsToComponentsMapping(customAction);
            }

            throw new InvalidOperationException("Powerbuilder action is not available in the WorkFlow controller");
        }

        private VGICraftCustomAction<VGCraftCustomActionPowerBuilder> SaveVGPBTargetStruture(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            // The structure is read from the action's entry parameters and passed unchanged to the
            // repository helper; nothing is placed in the return parameters.
            VGPBTargetStructureInformation vgpbTargetStructute = action.ParamsEntry.Get<VGPBTargetStructureInformation>(VGCraftFinderParamType.VGPBTargetStructure);

            Controller.RepositoryHelper.SavePBTargetStruture(vgpbTargetStructute);

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionPowerBuilder> GetPBTargetStruture(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            VGPBTargetStructureInformation tmpVGPBTargetStructureInformation = default(VGPBTargetStructureInformation);

            // The application id in the entry parameters selects which stored structure is loaded.
            // The result is wrapped by VGCraftFinderSubParams and set on ParamsReturn for the
            // caller to read.
            Guid currentAppid = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);

            tmpVGPBTargetStructureInformation = Controller.RepositoryHelper.GetVGPBTargetStructureInformation(currentAppid);

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetPBTargetStruture(tmpVGPBTargetStructureInformation));

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionPowerBuilder> SaveDBItemsToComponentsMapping(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            // Follows the same pattern as saving a target structure, this time for the mapping
            // between database items and components.
            VGPBPSDBItemsToComponentsMappingsInformation mapping = action.ParamsEntry.Get<VGPBPSDBItemsToComponentsMappingsInformation>(VGCraftFinderParamType.VGPBPSDBItemsToComponentsMappings);

            Controller.RepositoryHelper.SaveDBItemsToComponentsMapping(mapping);

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionPowerBuilder> GetDBItemsToComponentsMapping(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            VGPBPSDBItemsToComponentsMappingsInformation tmpVGPBPSDBItemsToComponentsMappingsInformation = default(VGPBPSDBItemsToComponentsMappingsInformation);

            // Mirrors GetPBTargetStruture: the mapping is looked up by application id and returned
            // through ParamsReturn.
            Guid currentAppid = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);

            tmpVGPBPSDBItemsToComponentsMappingsInformation = Controller.RepositoryHelper.GetDBItemsToComponentsMapping(currentAppid);

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetDBItemsToComponentsMapping(tmpVGPBPSDBItemsToComponentsMappingsInformation));

            return action;
        }
    }
}
