/*
 * Helpers for the principal controller: they get an identity server access token for the current
 * runtime's VG token, and they run user custom actions that change MFA, email and mobile settings,
 * save profile values, grant roles, and block revoking master administrator from the workflow
 * user. Every custom action works the same way: it checks its ParamsEntry, loads the principal
 * through Controller.Connection.GetPrincipal, changes it in memory, saves it with
 * Controller.Connection.UpdatePrincipal and returns the same action object. All methods share
 * state through Controller (Runtime, Connection, Administration, IdentityModuleManager).
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using static Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerCommonFunctions;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Trades the runtime principal's VG token for OAuth tokens at the identity server's
        /// connect/token endpoint. Failures are not thrown from the HTTP part but added to the
        /// returned object's ErrorList, and AccessToken stays unset, so callers must check
        /// ErrorList before they use the tokens.
        /// </summary>
        private VGIdentityServerAccessToken CallIdentityServerToGetAccessToken(string url)
        {
            VGIdentityServerAccessToken accesst = new VGIdentityServerAccessToken();
            if (Controller.Runtime == null)
            {
                VGTrace.WriteVerbose("CallIdentityServerToGetAccessToken - Runtime is null", ClassName, "CallIdentityServerToGetAccessToken");
                accesst.ErrorList.Add(new VGException("<VGCraftPrincipalHelper>GetAccessToken ->CallIdentityServerToGetAccessToken - Runtime is null", new Exception("Runtime is null")));
                return accesst;
            }

            // ApplicationId is read only after the Runtime null check; the ?. chain on the next
            // line gives null when Principal or Token is missing, and IsNullOrEmpty treats that
            // like an empty token.
            var appID = Controller.Runtime.ApplicationId;
            var vgtoken = Controller.Runtime?.Principal?.Token?.Data;
            if (string.IsNullOrEmpty(vgtoken))
            {
                VGTrace.WriteVerbose("CallIdentityServerToGetAccessToken - vgtoken is empty", ClassName, "CallIdentityServerToGetAccessToken");
                accesst.ErrorList.Add(new VGException("VGCraftPrincipalHelper>GetAccessToken ->CallIdentityServerToGetAccessToken - vgtoken is empty", new Exception("vgtoken is empty")));
                return accesst;
            }

            try
            {
                using (HttpClient client = new HttpClient())
                {
                if (!url.EndsWith("/")) { url = url + "/"; }
                using (var request = new HttpRequestMessage(HttpMethod.Post, $"{url}connect/token"))
                {
                var content = new List<KeyValuePair<string, string>>();
                content.Add(new KeyValuePair<string, string>("client_id", GetVGConsoleClientId()));
                content.Add(new KeyValuePair<string, string>("client_secret", GetVGConsoleSecret()));
                // The scope is one space-separated value; offline_access asks the server for the
                // refresh token that is read from the response below.
                content.Add(new KeyValuePair<string, string>("Scope", "openid profile VGActivityDate VGApplications VGIsApproved VGIsLocked VGPermissions VGProfile VGRoles VGToken IdentityServerApi VGDeveloper offline_access"));
                // A custom grant type: the server checks the VGToken field sent with it, together
                // with the application id, and not a user name and password.
                content.Add(new KeyValuePair<string, string>("grant_type", "VGTokenResourceOwnerPassword"));
                content.Add(new KeyValuePair<string, string>("VGToken", vgtoken));
                content.Add(new KeyValuePair<string, string>(VGIdentityServerConstants.VGApplicationId, appID.ToString()));
                var requestContent = new FormUrlEncodedContent(content);
                request.Content = requestContent;
                // The send is awaited synchronously through Result, so the calling thread blocks
                // until the identity server answers.
                using (var response = client.SendAsync(request).Result)
                {
                // A non-success status throws HttpRequestException, which the catch below turns
                // into an ErrorList entry, so an HTTP error never returns partly filled tokens.
                response.EnsureSuccessStatusCode();
                var responseBody = response.Content.ReadAsStringAsync().Result;
                dynamic o = Newtonsoft.Json.Linq.JObject.Parse(responseBody);
                var _accesstoken = (string)Convert.ToString(o.access_token);
                var _refreshtoken = (string)Convert.ToString(o.refresh_token);
                // expires_in is converted to text and then parsed: a JSON value 3600 becomes
                // "3600" and then 3600. A value that is not numeric throws FormatException, which
                // is also caught below.
                var _expiresin = Convert.ToInt32((string)Convert.ToString(o.expires_in));

                accesst.AccessToken = _accesstoken;
                accesst.RefreshToken = _refreshtoken;
                accesst.ExpiresIn = _expiresin;
                return accesst;
                }
                }
                }
            }
            catch (Exception ex)
            {
                // Both the error entry and the trace keep the original exception, so callers and
                // logs can still reach its details.
                accesst.ErrorList.Add(new VGException($"could not get identity server accessToken for server: {url}, error: {ex.Message} ", ex));
                VGTrace.WriteError("could not get identity server accessToken for server: " + url + ", Exception: " + ex.Message + ", StackTrace: " + ex.StackTrace + " ", ClassName, "CallIdentityServerToGetAccessToken");
                VGTrace.TraceException(ex);
                return accesst;
            }
        }

        /// <summary>
        /// Needs UserId and at least one of Boolean, Email or MobilePhone, and applies each one
        /// that is present. Boolean sets the MFA enabled flag. Email and MobilePhone update the
        /// matching claim, mirror it into the profile value whose attribute has the matching
        /// internal type, push the values to the identity module and save them. The principal is
        /// saved in every path, even when only Boolean is given.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> MFASetUpdate(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            //check params
            if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
            {
                throw new InvalidOperationException("This request needs UserId param");
            }

            if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Boolean)
                && !customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email)
                && !customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
            {
                throw new InvalidOperationException("This request needs Boolean or Email or MobilePhone param");
            }

            // One timestamp is taken for the call, so an email and a phone changed together carry
            // the same update date.
            DateTime utcDate = Controller.GetNow();

            //Get all parameters
            string id = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);
            VGIPrincipalInformation principal = Controller.Connection.GetPrincipal(id);
            if (principal == null) throw new VGInvalidOperationException("Don't the user Id: " + id);
            // The administration check runs on the loaded principal before any claim is changed.
            Controller.Administration.CheckUpdateUser(principal, true);

            if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Boolean))
            {
                bool bFlag = customActionUser.ParamsEntry.Get<bool>(VGCraftFinderParamType.Boolean);
                // A principal without MFA settings gets a new claim first, so GetMFASettingsClaim
                // below has something to return. The flag reaches the store only through
                // UpdatePrincipal at the end.
                if (!principal.Claims.IsSupportedMFASettings())
                {
                    principal.Claims.SetClaim(new VGIdentityMFASettingsClaim());
                }
                var mfaidentifier = principal.Claims.GetMFASettingsClaim();
                mfaidentifier.IsMFAEnabled = bFlag;
            }

            if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email)
                || customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
            {
                // All attributes (range 0 to int.MaxValue) and the user's profile values are
                // loaded once. The email and phone branches share them, so both edits are saved
                // together in one SaveProfileValues call.
                VGCraftList<VGProfileAttributeInformation> attributes = Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
                var vGProfileValueCollection = Controller.Connection.GetProfileValues(id);

                if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email))
                {
                    var email = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.Email);
                    if (!principal.Claims.IsSupportedEmail())
                    {
                        principal.Claims.SetClaim(new VGIdentityEmailClaim());
                    }
                    principal.Claims.SetEmail(email, utcDate);

                    // If no attribute has the EmailAddress internal type, only the claim changes
                    // and no profile value is written.
                    var attribute = attributes.Find((x) => x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress);
                    if (attribute != null)
                    {
                        if (vGProfileValueCollection.Contains(attribute.Id))
                        {
                            // The value written is read back from the claim through GetEmail and
                            // not taken from the raw parameter, so the profile holds whatever
                            // SetEmail stored.
                            vGProfileValueCollection[attribute.Id].SetValue(principal.Claims.GetEmail());
                        }
                        else
                        {
                            // When the user has no value yet for this attribute, a new one is
                            // added to the same collection and is saved with it further down.
                            VGProfileValue newValue = new VGProfileValue()
                            {
                                PropertyDataType = attribute.DataType,
                                UserId = principal.RepositoryId,
                                PropertyValue = principal.Claims.GetEmail(),
                                PropertyAttributeId = attribute.Id,
                                PropertyName = attribute.PropertyName,
                            };
                            vGProfileValueCollection.Add(newValue);
                        }
                    }
                }

                if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
                {
                    var phone = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.MobilePhone);
                    if (!principal.Claims.IsSupportedMobileNumber())
                    {
                        principal.Claims.SetClaim(new VGIdentityMobileNumberReadOnlyClaim());
                    }
                    principal.Claims.SetMobileNumber(phone, utcDate);

                    // Works like the email branch, but matches the MobileNumber internal type and
                    // stores the number GetMobileNumber reads back.
                    var attribute = attributes.Find((x) => x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber);
                    if (attribute != null)
                    {
                        if (vGProfileValueCollection.Contains(attribute.Id))
                        {
                            vGProfileValueCollection[attribute.Id].SetValue(principal.Claims.GetMobileNumber());
                        }
                        else
                        {
                            VGProfileValue newValue = new VGProfileValue()
                            {
                                PropertyDataType = attribute.DataType,
                                UserId = principal.RepositoryId,
                                PropertyValue = principal.Claims.GetMobileNumber(),
                                PropertyAttributeId = attribute.Id,
                                PropertyName = attribute.PropertyName,
                            };
                            vGProfileValueCollection.Add(newValue);
                        }
                    }
                }

                // The collection is moved into the identity module's attribute values before it is
                // saved, so the module's view and the saved profile values are updated from the
                // same collection.
                var ModuleInfo = Controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
                MoveUserProfileValuesToModuleAttributeValues(ModuleInfo, vGProfileValueCollection, principal);

                SaveProfileValues(vGProfileValueCollection, principal.RepositoryId, principal.Name);
            }

            //Save and return
            Controller.Connection.UpdatePrincipal(principal);
            return customActionUser;
        }

        /// <summary>
        /// Saves a caller-supplied collection of profile values for a user; both UserId and
        /// VGProfileValueCollection are required. The user is saved and a modification log entry is
        /// written only when SaveProfileOnUpdatePrincipal reports a change.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> SaveProfileValuesViaCustomAction(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
            {
                throw new InvalidOperationException("This request needs UserId param");
            }

            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGProfileValueCollection))
            {
                throw new InvalidOperationException("This request needs VGProfileValueCollection param");
            }

            //Get all parameters
            string userId = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);

            VGProfileValueCollection vGProfileValueCollection = customAction.ParamsEntry.Get<VGProfileValueCollection>(VGCraftFinderParamType.VGProfileValueCollection);

            // A null or empty collection returns at once, before the user is looked up, so an
            // unknown UserId goes unnoticed in that case.
            if (vGProfileValueCollection == null || vGProfileValueCollection.Count == 0)
            {
                return customAction;
            }

            VGProfileValueCollection ChangedProfileValues = new VGProfileValueCollection(vGProfileValueCollection.FindAll(x => x.IsChanged));

            VGIPrincipalInformation user = Controller.Connection.GetPrincipal(userId);
            if (user == null) throw new VGInvalidOperationException("Don't the user Id: " + userId);

            VGIIdentityModule identityModule = Controller.IdentityModuleManager.FindModuleByName(user.IdentityModuleName);

            //Save and return
            bool bModification = false;
            var builder = new System.Text.StringBuilder();

            // The full collection goes to SaveProfileOnUpdatePrincipal. It reports through
            // bModification whether anything changed and appends a description of the changes to
            // builder, which becomes the log text.
            SaveProfileOnUpdatePrincipal(identityModule, vGProfileValueCollection, user, true, out bModification, builder);

            if (bModification)
            {
                Controller.Connection.UpdatePrincipal(user);

                // The log entry needs some text, so a fixed line is used when the save reported a
                // change but described none.
                if (string.IsNullOrEmpty(builder.ToString()))
                {
                    // We need to give something to the log
                    builder.AppendLine("No Information of the change");
                }

                // Get the profile values
                VGProfileValueCollection profileValueCollection = Controller.Connection.GetProfileValues(user.RepositoryId);
                // Get the attributes that need saving in the log
                List<VGLogEntryAttribute> attributes = GetAttributesNeedToBeSaveInTheLog(profileValueCollection);
                // Log the modification
                VGLogEntry log = VGLogEntry.GetLogEntryForUserModification(user.Name, user.RepositoryId, builder.ToString(), attributes);
                Controller.WriteLogCore(log, false);
            }

            return customAction;
        }

        /// <summary>
        /// Adds each requested role to a principal that is loaded again from the database by the
        /// supplied principal's RepositoryId, so unsaved changes on the passed object are ignored.
        /// Membership roles go into SpecialRoles with no administration check; other roles go into
        /// Roles after CheckGrantRoleToUser. Roles the principal already has are skipped and not
        /// logged. The saved principal is returned through ParamsReturn.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> GrantRoleToUser(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {
            // Both parameters are required; the message says so.
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGRolesID, VGCraftFinderParamType.VGCraftPrincipal))
            {
                throw new InvalidOperationException("This request needs VGRolesID and VGCraftPrincipal params");
            }

            //Get all parameters
            List<VGRoleId> roleIDs = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
            VGCraftPrincipal craftPrincipal = customAction.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);

            //Find Principal from database
            VGIPrincipalInformation principal = Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);

            //Find All application
            VGCraftList<VGIApplicationInformation> applications = Controller.Connection.GetAllApplication(0, int.MaxValue);

            //Get all roles of principal and var info
            string principalName = principal.Name;
            string principalId = principal.RepositoryId;
            List<VGRole> roles = new List<VGRole>();
            List<VGLogEntry> logEntries = new List<VGLogEntry>();

            //Add role to principal
            VGRole existingRole = null;
            VGIRoleInformation roleInformation = null;

            //For each role check administration permission and if not exist add it in the principal
            foreach (VGRoleId role in roleIDs)
            {
                // If the role's application is not found, the log entry gets an empty application
                // name but still has the id from role.AppId.
                VGIApplicationInformation applicationInformation = applications.Find(x => x.Id == role.AppId);
                string applicationName = string.Empty;
                string applicationId = role.AppId.ToString();
                if (applicationInformation != null)
                {
                    applicationName = applicationInformation.Name;
                }

                if (role.IsMembershipRole)
                {
                    // The array is copied to a list, checked with VGRoleId equality and rebuilt
                    // only when a role is added; a list that repeats a role adds it just once.
                    List<VGRoleId> SpecialRoles = new List<VGRoleId>(principal.SpecialRoles);
                    if (!SpecialRoles.Contains(role))
                    {
                        SpecialRoles.Add(role);
                        principal.SpecialRoles = SpecialRoles.ToArray();
                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleMemberAdded(principalName, principalId, SR.MembershipRoleName, role.RoleId.ToString(), applicationName, applicationId);
                        logEntries.Add(logEntry);
                    }
                }
                else
                {
                    // The role is loaded and the grant permission is checked even when the
                    // principal already has the role, so a role already held still needs grant
                    // permission.
                    roleInformation = Controller.Connection.GetRole(role.RoleId);
                    existingRole = new VGRole(roleInformation);
                    Controller.Administration.CheckGrantRoleToUser(principal, existingRole);
                    List<VGRoleId> Roles = new List<VGRoleId>(principal.Roles);
                    if (!Roles.Contains(role))
                    {
                        Roles.Add(role);
                        principal.Roles = Roles.ToArray();
                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleMemberAdded(principalName, principalId, roleInformation.Name, role.RoleId.ToString(), applicationName, applicationId);
                        logEntries.Add(logEntry);
                    }
                }
            }

            // Roles are added only in memory until this single update. If a permission check
            // throws during the loop, nothing is saved and no log entries are written.
            VGIPrincipalInformation dbPrincipal = Controller.Connection.UpdatePrincipal(principal);
            // Log entries are written only after the update has succeeded, one for each role
            // actually added.
            logEntries.ForEach((X) => Controller.WriteLogCore(X, false));

            // The returned principal is built from what UpdatePrincipal gives back, not from the
            // in-memory object.
            VGCraftPrincipal cPrincipal = new VGCraftPrincipal(dbPrincipal, null);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetUser(cPrincipal));

            return customAction;
        }

        /// <summary>
        /// Throws when the principal is the repository's current workflow user and the revoked
        /// roles include the master administrator role; otherwise it does nothing, even when no
        /// workflow user is set.
        /// </summary>
        private void CheckIfImpersonatedUser(VGIPrincipalInformation principal, List<VGRoleId> revokedRoles)
        {
            try
            {
                VGIRepositoryInformation repository = Controller.Repository;
                VGWorkFlowUserInfo wfUserInfo = repository.WorkFlowUser;

                if (wfUserInfo != null && wfUserInfo.Identity != null)
                {
                    // The workflow identity name is compared with the principal's RepositoryId,
                    // ignoring case.
                    bool isCurrentPrincipal = wfUserInfo.Identity.Name.Equals(principal.RepositoryId, StringComparison.OrdinalIgnoreCase);
                    if (isCurrentPrincipal)
                    {
                        // Matches on RoleId alone, so the master administrator role counts
                        // whatever its AppId.
                        if (revokedRoles.Any(r => r.RoleId == VGSecurityAdministrationBase.Role_MasterAdministrator))
                        {
                            // The message uses the principal's name, or its RepositoryId when the
                            // name is null.
                            throw new VGInvalidOperationException(SR.WorkflowImpersonatedUser(principal.Name ?? principal.RepositoryId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
