/*
 * Handles principal requests: revoking roles, changing a password through a security answer,
 * storing a principal's authorization state in its token and cache, and saving profile values.
 * Custom actions read their inputs from ParamsEntry, throw InvalidOperationException when a
 * required input is missing, and put their result in ParamsReturn. UpdateAuthorizationForPrincipal
 * first has ProcessAuthorizationForPrincipal set the IsActive flags on the principal's roles,
 * groups and special roles from the user's selection. It then builds a new VGPrincipal from those
 * flagged roles and hands it to SaveAuthorizationTransfer, which writes the selection into the
 * token's secure information, logs it, saves the token and caches the transfer. Profile saves run
 * in a fixed order: optional sync back to module attributes, then mapping to claims, then
 * persisting only the prepared values.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.CraftSystem;
namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    using Talmerex.VisualGuard.Security.Action;
    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.AuthenticationModule;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.IdentityModule;
    using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.Token;
    using Talmerex.VisualGuard.Security.User;
    using Talmerex.VisualGuard.Security.UserProfile;
    using System;
    using System.Collections.Generic;
    using System.Security.Claims;
    using System.Text;

    internal partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Revokes every listed role from one principal and saves all the removals in a single
        /// UpdatePrincipal call, then returns the refreshed user. Membership roles are removed from
        /// SpecialRoles without an administration check. Other roles go through
        /// CheckRevokeRoleToUser first. A role the principal does not hold is skipped and gets no
        /// log entry.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> RevokeRoleToUser(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {
            // Both parameters are checked before anything is read, so a request missing either one
            // changes nothing in the repository.
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGRolesID, VGCraftFinderParamType.VGCraftPrincipal))
            {
                throw new InvalidOperationException("This request needs VGRolesID and VGCraftPrincipal params");
            }

            List<VGRoleId> rolesToRevoke = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
            VGCraftPrincipal craftPrincipal = customAction.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
            // The principal is reloaded by repository id, so the edits below apply to the stored
            // state rather than to the instance carried in the request.
            VGIPrincipalInformation principalInformation = this.Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);
            // All applications are fetched once, with 0 and int.MaxValue as paging bounds, so each
            // role's application name is resolved from memory instead of one lookup per role.
            VGCraftList<VGIApplicationInformation> applications = this.Controller.Connection.GetAllApplication(0, int.MaxValue);
            string userName = principalInformation.Name;
            string userId = principalInformation.RepositoryId;

            // Called before the loop, so an exception raised here leaves every role in place.
            CheckIfImpersonatedUser(principalInformation, rolesToRevoke);

            foreach (VGRoleId role in rolesToRevoke)
            {
                // If the role's application is not found, the log entry gets an empty application
                // name but still carries the application id.
                VGIApplicationInformation app = applications.Find((X) => X.Id == role.AppId);
                string appName = string.Empty;
                string appId = role.AppId.ToString();

                if (app != null)
                {
                    appName = app.Name;
                }

                if (role.IsMembershipRole)
                {
                    // The array is copied into a list to remove the role and written back only
                    // when the role was present, so an absent membership role leaves SpecialRoles
                    // untouched.
                    List<VGRoleId> specialRoles = new List<VGRoleId>(principalInformation.SpecialRoles);

                    if (specialRoles.Contains(role))
                    {
                        specialRoles.Remove(role);
                        principalInformation.SpecialRoles = specialRoles.ToArray();

                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleMemberRemoved(userName, userId, SR.MembershipRoleName, role.RoleId.ToString(), appName, appId);
                        this.Controller.WriteLogCore(logEntry, false);
                    }
                }
                else
                {
                    // The role definition is loaded for its name in the log and to build the
                    // VGRole for the check; the check runs even when the principal does not hold
                    // the role. If it throws partway through the list, earlier removals exist only
                    // in memory because UpdatePrincipal has not run yet.
                    VGIRoleInformation roleInformation = this.Controller.Connection.GetRole(role.RoleId);
                    VGRole vgRole = new VGRole(roleInformation);
                    this.Controller.Administration.CheckRevokeRoleToUser(principalInformation, vgRole);

                    List<VGRoleId> roles = new List<VGRoleId>(principalInformation.Roles);

                    if (roles.Contains(role))
                    {
                        roles.Remove(role);
                        principalInformation.Roles = roles.ToArray();

                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleMemberRemoved(userName, userId, roleInformation.Name, role.RoleId.ToString(), appName, appId);
                        this.Controller.WriteLogCore(logEntry, false);
                    }
                }
            }

            // This is the only persistence step for the loop's changes; the log entries above were
            // already written before it runs.
            VGIPrincipalInformation updatedPrincipal = this.Controller.Connection.UpdatePrincipal(principalInformation);
            // The null is cast to select a constructor overload, so the returned user carries no
            // profile values.
            VGCraftPrincipal updatedCraftPrincipal = new VGCraftPrincipal(updatedPrincipal, (VGProfileValueCollection)null);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetUser(updatedCraftPrincipal));

            return customAction;
        }

        /// <summary>
        /// Changes a password after the identity module named in the credential verifies the
        /// security answer. The status is returned in ParamsReturn whatever its value, and the
        /// user-side password is saved only on success.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionUser> ChangePasswordByAnswer(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.VGICredential, VGCraftFinderParamType.NewPassword, VGCraftFinderParamType.String))
            {
                throw new InvalidOperationException("This request do not have VGICredential , NewPassword or String  param");
            }

            VGICredential credential = customActionUser.ParamsEntry.Get<VGICredential>(VGCraftFinderParamType.VGICredential);
            string newPassword = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.NewPassword);
            string answer = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.String);

            // A name that matches no module gives null, which fails the interface test below and
            // raises the same InvalidOperationException as an unsupported module.
            VGIIdentityModule targetModule = _controller.IdentityModuleManager.FindModuleByName(credential.VGModuleName);

            if (targetModule is VGIIdentityModuleAnswerAndQuestion == false)
            {
                throw new InvalidOperationException("The module do not support " + typeof(VGIIdentityModuleAnswerAndQuestion).Name + " option");
            }

            VGPasswordModificationStatus status = ((VGIIdentityModuleAnswerAndQuestion)targetModule).ChangePasswordByAnswer(credential, answer, newPassword);

            // if the user is from VG Module then we need to find the user from custom identity module to save the new password
            if (credential is VGNamePasswordCredential && (status & VGPasswordModificationStatus.Success) == VGPasswordModificationStatus.Success)
            {
                // The name is lowercased with invariant culture, so "ABC" and "abc" resolve to the
                // same stored user.
                string vgUserName = ((VGNamePasswordCredential)credential).Name.ToLowerInvariant();

                // For a non-internal module the lowered name is mapped to the custom identity user
                // id before saving; internal modules use the lowered name directly.
                if (!targetModule.IsInternalModule)
                {
                    vgUserName = GetCustomIdentityUseridFromVGUserId(targetModule.ModuleName, vgUserName);
                }
                SavePasswordInUser(vgUserName, newPassword, targetModule);
            }

            customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPasswordModificationStatus(status));

            return customActionUser;
        }

        /// <summary>
        /// Writes the principal, status, application and selection modes into the token's secure
        /// information. For an existing token it also records changed group or role selections and
        /// logs them. It then saves the token and caches the transfer against the saved token's
        /// data, so the cache entry follows what was stored.
        /// </summary>
        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app, bool isNewToken, VGAuthorizationStatus status, bool hasGroupChanged, bool hasRoleChanged)
        {
            VGCraftAuthorizationTransfer auth = new VGCraftAuthorizationTransfer(vgPrincipal, status, app);

            // A null secure-information object is replaced by a fresh one before any field is
            // written.
            if (tokenSecureInformation == null)
            {
                tokenSecureInformation = new VGTokenSecureInformation();
            }

            tokenSecureInformation.Principal = vgPrincipal;
            tokenSecureInformation.AuthorizationStatus = status;
            tokenSecureInformation.ApplicationId = app.Id;
            tokenSecureInformation.ApplicationName = app.Name;

            // The per-application entry is created on first use; entries for other applications in
            // the same token are left intact.
            if (!tokenSecureInformation.AuthorizationSelectionInformation.ContainsKey(app.Id))
            {
                tokenSecureInformation.AuthorizationSelectionInformation.Add(app.Id, new VGAuthorizationSelectionInformation());
            }

            tokenSecureInformation.AuthorizationSelectionInformation[app.Id].GroupSelectionMode = app.GroupSelectionMode;
            tokenSecureInformation.AuthorizationSelectionInformation[app.Id].RoleSelectionMode = app.RoleSelectionMode;

            VGToken token;

            // For a new token only the selection modes are written; selected groups and roles are
            // not recorded even when the change flags are set.
            if (!isNewToken)
            {
                if (hasGroupChanged)
                {
                    // The principal's groups are taken as the selection, and both
                    // ContextualGroupIds and this application's SelectedGroups are replaced rather
                    // than merged. For example, groups with ids A and B make both lists exactly
                    // [A, B], and the log text holds one "name (id)" line per group.
                    List<VGGrantedGroup> groups = new List<VGGrantedGroup>(vgPrincipal.Groups);
                    List<Guid> selectedGroupsId = new List<Guid>();
                    groups.ForEach((X) => selectedGroupsId.Add(X.Id));
                    tokenSecureInformation.ContextualGroupIds.Clear();
                    tokenSecureInformation.ContextualGroupIds.AddRange(selectedGroupsId);
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedGroups.Clear();
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedGroups.AddRange(selectedGroupsId);

                    string selectedGroupsForLog = string.Empty;
                    groups.ForEach((X) => selectedGroupsForLog += string.Format("{0} ({1}){2}", X.DisplayName, X.Id, Environment.NewLine));
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForAuthorizationUpdateByGroupSelection(vgPrincipal.Identity.Name, app.Name, selectedGroupsForLog);
                    this.Controller.WriteLogCore(logEntry, false);
                }

                if (hasRoleChanged)
                {
                    // For roles only this application's SelectedRoles list is replaced; there is
                    // no token-wide role list like ContextualGroupIds.
                    List<VGGrantedRole> roles = new List<VGGrantedRole>(vgPrincipal.Roles);
                    List<Guid> selectedRolesId = new List<Guid>();
                    roles.ForEach((X) =>
                    {
                        selectedRolesId.Add(X.Id);
                    });
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedRoles.Clear();
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedRoles.AddRange(selectedRolesId);

                    string selectedRolesForLog = string.Empty;

                    roles.ForEach((X) => selectedRolesForLog += string.Format("{0} ({1})\r\n", X.Name, X.Id));

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForAuthorizationUpdateByRoleSelection(vgPrincipal.Identity.Name, app.Name, selectedRolesForLog);
                    this.Controller.WriteLogCore(logEntry, false);
                }
            }

            // The cache is set after the save so that it holds the data of the token actually
            // stored.
            token = this.Controller.TokenHelper.Save(vgPrincipal.Token, vgPrincipal.RepositoryId, tokenSecureInformation, tokenDetails, isNewToken);

            // push into cache
            this.Controller.Cache.AuthorizationCache.Set(auth, token.Data);

            return auth;
        }

        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app, bool isNewToken, bool hasGroupChanged, bool hasRoleChanged)
        {
            // Reuses the status already stored in the secure information instead of taking a new
            // one.
            return this.SaveAuthorizationTransfer(vgPrincipal, tokenDetails, tokenSecureInformation, app, isNewToken, tokenSecureInformation.AuthorizationStatus, hasGroupChanged, hasRoleChanged);
        }

        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app, bool isNewToken)
        {
            // Saves with neither a group nor a role selection recorded.
            return this.SaveAuthorizationTransfer(vgPrincipal, tokenDetails, tokenSecureInformation, app, isNewToken, false, false);
        }

        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGRoleId> selectedRoles)
        {
            // Passing null for groups makes the group branch of ProcessAuthorizationForPrincipal
            // skip, so only role flags change.
            return UpdateAuthorizationForPrincipal(principal, tokenDetails, secureInfo, null, selectedRoles);
        }

        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedGroups)
        {
            // Passing null for roles leaves the role branch unprocessed, so only the group
            // selection drives the flags.
            return UpdateAuthorizationForPrincipal(principal, tokenDetails, secureInfo, selectedGroups, null);
        }

        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedContextualGroups, List<VGRoleId> selectedRoles)
        {
            // The same list is used for processing, lookups and the new principal, so the flag
            // changes made on its roles are the ones carried forward.
            List<VGGrantedRole> allRoles = principal.AllRoles;

            // Must run before the lookups below, because it sets the IsActive flags that the new
            // principal carries.
            this.ProcessAuthorizationForPrincipal(principal, tokenDetails, secureInfo, selectedContextualGroups, selectedRoles, allRoles);

            // process contextual group
            List<VGGrantedGroup> lstSelectedContextualGroups = new List<VGGrantedGroup>();

            // Selected groups whose id is not among the principal's groups are dropped without
            // error.
            if (selectedContextualGroups != null)
            {
                foreach (VGContextualGroup selectedGroup in selectedContextualGroups)
                {
                    VGGrantedGroup group = principal.AllGroups.Find((X) => X.Id == selectedGroup.Id);

                    if (group != null)
                    {
                        lstSelectedContextualGroups.Add(group);
                    }
                }
            }

            // process contextual role
            List<VGGrantedRole> lstSelectedContextualRoles = new List<VGGrantedRole>();

            if (selectedRoles != null)
            {
                foreach (VGRoleId roleId in selectedRoles)
                {
                    // Roles are matched by RoleId; ids with no granted role are ignored.
                    VGGrantedRole role = allRoles.Find((X) => X.RoleId == roleId);

                    if (role != null)
                    {
                        lstSelectedContextualRoles.Add(role);
                        role.IsActive = true;
                    }
                }
            }

            // This call sets IsContextual on every role in allRoles before the new principal is
            // built from them.
            List<VGGrantedRole> lstSelectedAvailableContextualRoles = GetAllAvailableContextualRolesForSelectedContextualGroup(allRoles, lstSelectedContextualGroups);

            // The new principal is built from allRoles, so it carries the updated IsActive and
            // IsContextual flags; the other fields come from the incoming principal, with profile
            // values taken from their original collection.
            VGPrincipal vgPrincipal = new VGPrincipal(principal.Token, principal.Identity, allRoles.ToArray(), principal.RepositoryId, principal.SubIdentities, null, principal.MembershipPermission,
                principal.SpecialRole, principal.AllGroups, principal.ProfileValues.ProfileValuesOriginal, principal.AllContextualGroups, principal.GrantedApplications, principal.Claims);

            // The application comes from the token's AppId, so the selection is stored under the
            // application the token was issued for.
            VGIApplicationInformation app = this.Controller.Connection.GetApplication(tokenDetails.AppId);

            // Only a non-empty list counts as a change. An empty group list still deactivates all
            // groups during processing, but nothing is recorded in the token.
            bool hasGroupChanged = (selectedContextualGroups != null && selectedContextualGroups.Count > 0);
            bool hasRoleChanged = (selectedRoles != null && selectedRoles.Count > 0);

            VGCraftAuthorizationTransfer auth = this.SaveAuthorizationTransfer(vgPrincipal, tokenDetails, secureInfo, app, false, hasGroupChanged, hasRoleChanged);

            return auth;
        }

        /// <summary>
        /// Returns the user-granted roles plus the roles reached through any selected group,
        /// setting IsContextual true on those and false on all others. Example: G1 has roles [R1,
        /// R2] and G2 has [R2, R3], giving R1, R2, R3 once each. A user-granted R4 is also
        /// included, while R5, which is neither, ends with IsContextual false and is left out.
        /// </summary>
        internal List<VGGrantedRole> GetAllAvailableContextualRolesForSelectedContextualGroup(List<VGGrantedRole> lstAllRoles, List<VGGrantedGroup> lstSelectedContextualGroups)
        {
            List<VGRoleId> lstSelectedContextualGroupsRoles = new List<VGRoleId>();

            // we are taking here all availabe role for selected groups
            foreach (VGGrantedGroup group in lstSelectedContextualGroups)
            {
                // A group with null Roles contributes nothing instead of failing the loop.
                if (group.Roles == null)
                {
                    continue;
                }

                foreach (VGRoleId roleId in group.Roles)
                {
                    if (!lstSelectedContextualGroupsRoles.Contains(roleId))
                    {
                        lstSelectedContextualGroupsRoles.Add(roleId);
                    }
                }
            }

            // The reset comes first so that flags left over from an earlier selection do not
            // survive for roles now outside it.
            lstAllRoles.ForEach((x) => x.IsContextual = false);

            List<VGGrantedRole> lstAvailableContextualRoles = new List<VGGrantedRole>();

            foreach (VGGrantedRole role in lstAllRoles)
            {
                // never check for isContextual against User granted role, this is not correct, User have direct permission and do not require group
                if (role.IsUserGranted)
                {
                    role.IsContextual = true;
                    lstAvailableContextualRoles.Add(role);
                    continue;
                }

                if (lstSelectedContextualGroupsRoles.Contains(role.RoleId))
                {
                    role.IsContextual = true;
                    lstAvailableContextualRoles.Add(role);
                }
            }

            return lstAvailableContextualRoles;
        }

        /// <summary>
        /// Process authorization, know the role ID depending on group and role selection by user
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="tokenDetails"></param>
        /// <param name="secureInfo"></param>
        /// <param name="selectedContextualGroups"></param>
        /// <param name="selectedRoles"></param>
        /// <param name="allRoles"></param>
        internal void ProcessAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedContextualGroups, List<VGRoleId> selectedRoles, List<VGGrantedRole> allRoles)
        {
            // Every role's IsActive is first set to IsUserGranted, so when neither selection is
            // given only user-granted roles stay active.
            List<VGGrantedGroup> activeContextualGroups = principal.AllGroups;

            // set default grant user
            allRoles.ForEach((X) => X.IsActive = X.IsUserGranted);

            // Process contextual groups
            if (selectedContextualGroups != null)
            {
                // set as inactive all groups
                principal.AllGroups.ForEach((X) => X.IsActive = false);

                // set as inactive all contextual groups
                principal.AllContextualGroups.ForEach((X) => X.IsActive = false);

                // process selected contextual group
                List<Guid> selectedContextualGroupIds = new List<Guid>();
                // The contextual groups' own flags are set from the selected ids, while the
                // underlying groups are set below from each selection's ActiveGroups list.
                selectedContextualGroups.ForEach((X) => selectedContextualGroupIds.Add(X.Id));

                // set as active user selected contextual group
                principal.AllContextualGroups.ForEach((X) => X.IsActive = selectedContextualGroupIds.Contains(X.Id));

                // select, base on user selected contextual group , correct group id.
                List<Guid> userSelectedGroupsIds = new List<Guid>();
                // A group becomes active only when its id appears in some selected contextual
                // group's ActiveGroups; all other groups stay inactive after the reset.
                selectedContextualGroups.ForEach((X) => userSelectedGroupsIds.AddRange(X.ActiveGroups));

                // set as active, all group which user selected
                principal.AllGroups.ForEach((X) => X.IsActive = userSelectedGroupsIds.Contains(X.Id));

                // Roles are then gathered only from groups whose IsActiveOnContext is true.
                activeContextualGroups = principal.AllGroups.FindAll((X) => X.IsActiveOnContext);

                List<VGRoleId> roleIds = new List<VGRoleId>();
                activeContextualGroups.ForEach((X) =>
                {
                    X.Roles.ForEach((Y) =>
                    {
                        // Each role id is added once even when several active groups grant it.
                        if (roleIds.Contains(Y)) {; } else roleIds.Add(Y);
                    });
                });

                // User-granted roles are activated whatever the group selection; other roles need
                // their id among the gathered group roles.
                List<VGGrantedRole> activeContextualGroupRoles = allRoles.FindAll((X) =>
                {
                    if (X.IsUserGranted)
                    {
                        return true;
                    }
                    return roleIds.Contains(X.RoleId);
                });
                activeContextualGroupRoles.ForEach((X) => X.IsActive = true);


                // Check for special roles
                principal.SpecialRole.ForEach((x) => x.IsActive = false);

                // Special roles follow the same rule after being reset: user-granted ones or ones
                // granted by an active group become active.
                List<VGGrantedRole> specialRoles = principal.SpecialRole.FindAll((X) =>
                {
                    if (X.IsUserGranted)
                    {
                        return true;
                    }
                    return roleIds.Contains(X.RoleId);
                });

                // The matched special roles are activated after the reset above, so special roles
                // not matched stay inactive.
                foreach (VGGrantedRole role in principal.SpecialRole)
                {
                    if (specialRoles.Contains(role))
                    {
                        role.IsActive = true;
                    }
                }
            }

            // Process contextual roles
            if (selectedRoles != null)
            {
                // The role branch runs after the group branch and resets every role on
                // principal.AllRoles. When both selections are given, the role selection therefore
                // decides the final flags for those roles. After the reset a role ends active only
                // when its RoleId is in selectedRoles, so an unselected user-granted role stays
                // inactive.
                principal.AllRoles.ForEach((X) => X.IsActive = false);

                List<VGRoleId> vgRoleId = new List<VGRoleId>();
                selectedRoles.ForEach((X) => vgRoleId.Add(X));

                //by passed already enabled role and user granted
                List<VGGrantedRole> vgRoles = principal.AllRoles.FindAll(X => ((!X.IsActive && vgRoleId.Contains(X.RoleId))));

                // Only roles matched by RoleId are activated; ids in the selection with no granted
                // role are ignored.
                vgRoles.ForEach((X) => X.IsActive = true);
            }
        }

        /// <summary>
        /// Maps the module's attribute values into profile values for this user, then saves them
        /// without syncing back to the module.
        /// </summary>
        internal bool SaveProfileOnAuthorization(VGIIdentityModule module, List<VGModuleProfileSyncContainer> moduleProfileSyncContainer, VGIPrincipalInformation user, out bool needToUpdatePrincipal, StringBuilder messageLog)
        {
            // The mapped collection is the only input to the save; nothing from an existing
            // profile collection is passed in.
            VGProfileValueCollection profileValueCollection = MoveModuleAttributeValuesToUserProfileValues(module, moduleProfileSyncContainer, user);

            return SaveProfileOnUpdatePrincipal(module, profileValueCollection, user, false, out needToUpdatePrincipal, messageLog);
        }

        /// <summary>
        /// Runs three steps in order: an optional write back to module attributes, a mapping into
        /// claims that sets needToUpdatePrincipal, and persistence. The return value comes from
        /// SaveProfileValues alone. A null messageLog is replaced by a local builder, so that
        /// caller receives no messages.
        /// </summary>
        internal bool SaveProfileOnUpdatePrincipal(VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, VGIPrincipalInformation user, bool isProfileValueToModuleAttributeSyncRequired, out bool needToUpdatePrincipal, StringBuilder messageLog)
        {
            if (messageLog == null)
            {
                messageLog = new StringBuilder();
            }

            // Assigned before any call so the out parameter has a value even if a later step
            // throws.
            needToUpdatePrincipal = false;

            // Module attributes are written before claims are mapped and values saved.
            if (isProfileValueToModuleAttributeSyncRequired)
            {
                //Sync the profile values to module attributes.
                MoveUserProfileValuesToModuleAttributeValues(module, vgProfileValueCollection, user);
            }

            MoveUserProfileValuesToClaims(user, module, vgProfileValueCollection, out needToUpdatePrincipal, ref messageLog);

            // Returns true only when at least one prepared profile value was sent to the
            // connection.
            return SaveProfileValues(vgProfileValueCollection, user.RepositoryId, user.Name, ref messageLog);
        }

        /// <summary>
        /// Checks if the profile values sent by the user can be modified or not.
        /// </summary>
        /// <param name="vgProfileValueCollection">the profile values sent by the user</param>
        /// <returns>the profile values that can be modified</returns>
        private VGProfileValueCollection Check_CanSetProfileValues(VGProfileValueCollection vgProfileValueCollection)
        {
            // Keeps every value with an empty GroupId. A group-scoped value is dropped unless the
            // repository allows multi-user profiles, the group exists and supports them, and the
            // attribute exists and supports multi-profile. The collection passed in is changed in
            // place and also returned.
            VGCraftList<VGProfileAttributeInformation> profileAttributes = Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
            List<VGProfileValue> profileValuesToRemove = new List<VGProfileValue>();
            VGGroupInformation group;
            VGProfileAttributeInformation attr;

            foreach (VGProfileValue profileValue in vgProfileValueCollection)
            {
                // For a group-scoped value, the first failed condition below marks it for removal
                // and skips the remaining checks.
                if (profileValue.GroupId != Guid.Empty)
                {
                    if (!Controller.Repository.IsAllowedMultiUserProfile)
                    {
                        profileValuesToRemove.Add(profileValue);
                        continue;
                    }

                    group = Controller.Connection.GetGroup(profileValue.GroupId);

                    if (group == null)
                    {
                        profileValuesToRemove.Add(profileValue);
                        continue;
                    }

                    if (!group.IsMultiUserProfileSupported)
                    {
                        profileValuesToRemove.Add(profileValue);
                        continue;
                    }

                    // Attributes are looked up in the list fetched once before the loop, so there
                    // is no repository call per value.
                    attr = profileAttributes.Find(x => x.Id == profileValue.PropertyAttributeId);

                    if (attr == null)
                    {
                        profileValuesToRemove.Add(profileValue);
                        continue;
                    }

                    if (!attr.IsMultiProfileSupported)
                    {
                        profileValuesToRemove.Add(profileValue);
                        continue;
                    }
                }
            }

            // Removals are collected first and applied after the loop, so the collection is not
            // altered while it is being enumerated.
            foreach (VGProfileValue valueToRemove in profileValuesToRemove)
            {
                vgProfileValueCollection.Remove(valueToRemove);
            }

            return vgProfileValueCollection;
        }

        /// <summary>
        /// Saves the profile values in the database.
        /// </summary>
        /// <param name="vgProfileValueCollection">the profile value collection to save</param>
        /// <param name="userId">the userId</param>
        /// <param name="username">the username</param>
        internal void SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username)
        {
            // The messages built during the save are not returned to the caller.
            StringBuilder messageLog = new StringBuilder();

            this.SaveProfileValues(vgProfileValueCollection, userId, username, ref messageLog);
        }

        /// <summary>
        /// Saves the profile values in the database and return the messageLog
        /// </summary>
        /// <param name="vgProfileValueCollection">new profile values</param>
        /// <param name="userId">UserId</param>
        /// <param name="username">UserName</param>
        /// <param name="messageLog">messageLog</param>
        /// <returns>whether Any ProfileValue has been added or updated</returns>
        internal bool SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username, ref StringBuilder messageLog)
        {
            // The prepared set can be smaller than the input; when it is empty the connection is
            // not called and the method returns false.
            VGProfileValueCollection profileValuesToSave = PreparingSaveProfileValues(vgProfileValueCollection, userId, username, ref messageLog);

            if (0 < profileValuesToSave.Count)
            {
                this.Controller.Connection.SaveProfileValues(profileValuesToSave, userId);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Prepare Message log for profile changed
        /// </summary>
        /// <param name="isNew">Whether new ProfileValue is to be added</param>
        /// <param name="newProfileItem">The new ProfileValue</param>
        /// <param name="oldProfileItem">The existing ProfileValue</param>
        /// <param name="messageLog">MessageLog</param>
        private void PrepareLogForProfileValueChanges(bool isNew, VGProfileValue newProfileItem, VGProfileValue oldProfileItem, ref StringBuilder messageLog)
        {
            // Image values are logged by name and type only, never by content. oldProfileItem is
            // read only in the update branch, so a new item needs no old one. Convert.ToString
            // writes a null value as an empty string.
            if (isNew)
            {
                if (newProfileItem.PropertyDataType == VGProfileDataType.Image)
                {
                    messageLog.AppendLine(string.Format("New ProfileValue has been added with name: '{0}' and DataType: Image", newProfileItem.PropertyName));
                }
                else
                {
                    messageLog.AppendLine(string.Format("New ProfileValue has been added with name: '{0}' and value: '{1}'", newProfileItem.PropertyName, Convert.ToString(newProfileItem.PropertyValue)));
                }
            }
            else
            {
                if (newProfileItem.PropertyDataType == VGProfileDataType.Image)
                {
                    messageLog.AppendLine(string.Format("ProfileValue updated for attribute name: '{0}' and DataType: Image", newProfileItem.PropertyName));
                }
                else
                {
                    messageLog.AppendLine(string.Format("ProfileValue updated for attribute name: '{0}', oldValue: '{1}', NewValue: '{2}' ", newProfileItem.PropertyName, Convert.ToString(oldProfileItem.PropertyValue), Convert.ToString(newProfileItem.PropertyValue)));
                }
            }
        }
    }
}
