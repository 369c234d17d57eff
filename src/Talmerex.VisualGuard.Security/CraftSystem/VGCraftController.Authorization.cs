/*
 * Turns identities and tokens into authorization results for an application, and keeps the stored
 * token state in step with the user's later group and role choices. GetAuthorization is the entry
 * point. Anonymous requests go to a separate method. Identity requests go through
 * AuthorizationForIdentity, which either reuses a token still valid for the same application or
 * resolves the user and sub-identities to repository principals, merges their security, logs the
 * attempt and saves a principal with its token in one transaction. UpdateAuthorization later reads
 * the per-application selection data seeded by that save, checks groups before roles, and persists
 * the result through PrincipalHelper. Each GetAuthorization call may also purge tokens, guarded by
 * SyncRoot and the cache's last-cleanup mark.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.AuthenticationModule;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Cache;
    using Talmerex.VisualGuard.Security.CraftSystem.Controller;
    using Talmerex.VisualGuard.Security.CraftSystem.Options;
    using Talmerex.VisualGuard.Security.CraftSystem.Security;
    using Talmerex.VisualGuard.Security.IdentityModule;
    using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
    using Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity;
    using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.Token;
    using Talmerex.VisualGuard.Security.UserProfile;

    /// <summary>
    /// Class used to handle security through GoF's Façade pattern.
    /// </summary>
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        #region Private methods

        /// <summary>
        /// Sets secureInfo.AuthorizationStatus from the role selection mode stored for the token's
        /// application, so an entry keyed by secureInfo.ApplicationId is expected to exist. Chosen
        /// roles are pushed into update.ActiveRoles. When nothing valid is chosen but the principal
        /// holds exactly one role, that role is marked active on the principal instead. A mode
        /// matched by no case leaves the status as the group check set it.
        /// </summary>
        private void UpdateAuthorizationStatusForRoleSelection(VGCraftAuthorizationUpdate update, VGTokenSecureInformation secureInfo)
        {
            switch (secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].RoleSelectionMode)
            {
                // No mode and Custom mode impose no choice here, so the step succeeds without
                // touching any role.
                case VGRoleSelectionMode.None:
                case VGRoleSelectionMode.Custom:
                    secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                    break;

                case VGRoleSelectionMode.Single:
                    // Single mode succeeds with exactly one chosen role. Example: two chosen roles
                    // and three granted roles fail this test and the next two, and end as
                    // RoleSelectionInvalid with InProgress, which keeps the selection open for
                    // another attempt.
                    if ((null != update.SelectedRoles) && (1 == update.SelectedRoles.Count))
                    {
                        update.ActiveRoles.Add(update.SelectedRoles[0]);
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                    }
                    else if (1 == secureInfo.Principal!.Roles.Length)
                    {
                        // This fallback activates the single granted role directly on the
                        // principal; update.ActiveRoles is left untouched in this path.
                        secureInfo.Principal.Roles[0].IsActive = true;
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                    }
                    else if (null == update.SelectedRoles || 0 == update.SelectedRoles.Count)
                    {
                        // With nothing chosen, a principal with no roles has nothing to pick and
                        // succeeds, while a principal with two or more roles needs a choice, so
                        // the status keeps InProgress.
                        if (0 == secureInfo.Principal.Roles.Length)
                        {
                            secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                        }
                        else
                        {
                            secureInfo.AuthorizationStatus = VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else
                    {
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }

                    break;

                case VGRoleSelectionMode.Multiple:
                    // Multiple mode accepts one or more chosen roles and activates all of them;
                    // the fallbacks below match the Single case.
                    if ((null != update.SelectedRoles) && (1 <= update.SelectedRoles.Count))
                    {
                        update.SelectedRoles.ForEach(x => update.ActiveRoles.Add(x));
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                    }
                    else if (1 == secureInfo.Principal!.Roles.Length)
                    {
                        // Example: SelectedRoles is null and the principal has one granted role,
                        // so that role is marked IsActive and the status becomes Success.
                        secureInfo.Principal.Roles[0].IsActive = true;
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                    }
                    else if (null == update.SelectedRoles || 0 == update.SelectedRoles.Count)
                    {
                        if (0 == secureInfo.Principal.Roles.Length)
                        {
                            secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
                        }
                        else
                        {
                            secureInfo.AuthorizationStatus = VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else
                    {
                        secureInfo.AuthorizationStatus = VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs the group check first and the role check only when the group check left the Success
        /// flag set, so a failed group choice keeps its status and no role is activated.
        /// </summary>
        private void UpdateAuthorizationStatusForSelectionMode(VGCraftAuthorizationUpdate update, VGTokenSecureInformation secureInfo)
        {
            this.UpdateAuthorizationStatusForGroupSelection(update, secureInfo);

            if ((secureInfo.AuthorizationStatus & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
            {
                this.UpdateAuthorizationStatusForRoleSelection(update, secureInfo);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>Updates the authorization.</summary>
        /// <param name="update">The update.</param>
        /// <returns><see cref="VGCraftAuthorizationTransfer" /></returns>
        public VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate update)
        {
            // Both the request and its token must be non-null; these checks run before any storage
            // lookup.
            VGArgumentValidation.CheckForNullReference(update, "VGCraftAuthorizationUpdate request");
            VGArgumentValidation.CheckForNullReference(update.Token, "Token");

            // Loads the stored secure and details information for the token; a token with no
            // stored record raises an exception instead of producing a failed status.
            VGTokenFullInformation? tokenFullInfo = this.Connection.GetTokenFullInfoToken(update.Token);
            if (null == tokenFullInfo)
            {
                throw new VGInvalidOperationException("Token information could not be found for VGCraftAuthorizationUpdate request");
            }

            var secureInfo = tokenFullInfo.SecureInfo;
            var detailsInfo = tokenFullInfo.DetailsInfo;

            // While the runtime's authorization is still in progress, a token issued for another
            // application is rebound to the runtime's application id and name. This must happen
            // before the selection check below, which looks up the selection mode by
            // secureInfo.ApplicationId.
            if ((this.Runtime.AuthorizationState.Status & VGAuthorizationStatus.InProgress) == VGAuthorizationStatus.InProgress)
            {
                if (tokenFullInfo.SecureInfo.ApplicationId != this.Runtime.ApplicationId)
                {
                    secureInfo.ApplicationId = this.Runtime.ApplicationId;
                    secureInfo.ApplicationName = this.Runtime.ApplicationName;
                    detailsInfo.AppId = this.Runtime.ApplicationId;
                }
            }

            // Changes secureInfo.AuthorizationStatus in place; the new status reaches
            // PrincipalHelper through secureInfo.
            this.UpdateAuthorizationStatusForSelectionMode(update, secureInfo);

            VGCraftAuthorizationTransfer? authorization = null;

            var principal = secureInfo.Principal!;
            var isRolesModified = update.IsRolesModified;
            var isGroupsModified = update.IsGroupsModified;

            // The modification flags pick the helper overload: with both set, groups and roles are
            // sent; with one set, only its list is sent. With neither set nothing is written and
            // the method returns null.
            if (isRolesModified & isGroupsModified)
            {
                // Each branch opens its own connection and transaction; Commit runs only if the
                // helper returns without throwing, and both are disposed either way.
                using (var connectionLink = this.Connection.GetConnection())
                {
                    connectionLink.Open();
                    using (var transaction = this.Connection.GetTransaction(connectionLink))
                    {
                        authorization = this.PrincipalHelper.UpdateAuthorizationForPrincipal(principal!, detailsInfo!, secureInfo, update.SelectedGroups, update.SelectedRoles);
                        transaction.Commit();
                    }
                }
            }
            else if (isGroupsModified)
            {
                using (var connectionLink = this.Connection.GetConnection())
                {
                    connectionLink.Open();
                    using (var transaction = this.Connection.GetTransaction(connectionLink))
                    {
                        authorization = this.PrincipalHelper.UpdateAuthorizationForPrincipal(principal!, detailsInfo!, secureInfo, update.SelectedGroups);
                        transaction.Commit();
                    }
                }
            }
            else if (isRolesModified)
            {
                using (var connectionLink = this.Connection.GetConnection())
                {
                    connectionLink.Open();
                    using (var transaction = this.Connection.GetTransaction(connectionLink))
                    {
                        authorization = this.PrincipalHelper.UpdateAuthorizationForPrincipal(principal!, detailsInfo!, secureInfo, update.SelectedRoles);
                        transaction.Commit();
                    }
                }
            }

            return authorization!;
        }

        /// <summary>
        /// Validates the credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>If the credential is valid.</returns>
        /// <exception cref="VGArgumentNullException">If the credential is null.</exception>
        public bool ValidateCredential(VGCredentialData credential)
        {
            Console.WriteLine("<VGCraftController>ValidateCredential");

            VGArgumentValidation.CheckForNullReference(credential, "Credential");

            VGIIdentityModule? validationProvider = null;

            // The identity module manager selects the module that handles the credential and
            // returns it through the out parameter, which is not used here. Only a status equal to
            // Success counts as valid.
            var authenticationResponse = this.IdentityModuleManager.Authenticate(credential, out validationProvider);
            return authenticationResponse.Status == VGAuthenticationStatus.Success;
        }

        #endregion

        #region Get Authorization

        /// <summary>
        /// Gets the authorization for a specified identity.
        /// </summary>
        /// <param name="authorizationRequest">The authorization request.</param>
        /// <returns>An instance of VGCraftAuthorizationTransfer that contains authorization information.</returns>
        public VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            Console.WriteLine("<VGCraftController>GetAuthorization");

            VGCraftAuthorizationTransfer? trans = null;
            // Both branches produce the transfer that is logged and returned after the token
            // cleanup below.
            if (authorizationRequest.IsAnnonymous)
            {
                trans = this.AuthorizationForAnonymous(authorizationRequest);
            }
            else
            {
                trans = this.AuthorizationForIdentity(authorizationRequest);
            }

            // The cutoff is the current time minus the repository's token duration and is passed
            // to CleanUpAllToken. Example: a 30-minute duration at 12:00 gives an 11:30 cutoff.
            TimeSpan tokenDuration = this.Repository.TokenDuration;
            DateTime date = this.GetNow();
            DateTime cleanupDate = date.Add(-tokenDuration);

            // The mark is tested once without the lock to avoid locking when no purge is due, and
            // again under SyncRoot so that concurrent callers do not both purge.
            if (this.Cache.LastCleanupToken < cleanupDate.AddMinutes(5))
            {
                // Purge errors are caught so they never fail the authorization itself; the catch
                // resets the mark to DateTime.MinValue, which makes the next call's test pass so
                // the purge is retried.
                try
                {
                    lock (SyncRoot)
                    {
                        if (this.Cache.LastCleanupToken < cleanupDate.AddMinutes(5))
                        {
                            // The mark is stored before the purge, so callers waiting on the lock
                            // see it on their second test and skip.
                            this.Cache.LastCleanupToken = cleanupDate;
                            Connection.CleanUpAllToken(cleanupDate);
                        }
                    }
                } catch (Exception ex)
                {
                    // DataAccess error
                    this.Cache.LastCleanupToken = DateTime.MinValue;
                    VGTrace.TraceException(ex);
                }
            }

            // The status is logged at verbose level whichever branch produced it.
            VGTrace.WriteVerbose("GetAuthorization(VGCraftAuthorizationRequest): AuthorizationStatus: " + trans.AuthorizationStatus.ToString(), ClassName, "GetAuthorization");

            return trans!;
        }

        #region Private methods

        /// <summary>
        /// Resolves a named identity to a principal for the requested application. A token identity
        /// still valid for the same application short-circuits with its stored principal. Otherwise
        /// the user and sub-identities are loaded from the repository, their security merged, the
        /// attempt logged, and a principal with token information saved in one transaction. Every
        /// failure path returns a transfer without a principal.
        /// </summary>
        private VGCraftAuthorizationTransfer AuthorizationForIdentity(VGCraftAuthorizationRequest authorizationRequest)
        {
            Console.WriteLine("<VGCraftController>AuthorizationForIdentity");

            bool isAnnonymous = false;
            VGTokenFullInformation? tokenFullInformation = null;
            VGTokenSecureInformation? secureTokenInformation = null;
            VGIdentitiesLoading? identities = null;

            System.Security.Principal.IIdentity identity = authorizationRequest.Identity;
            Guid appId = authorizationRequest.AppID!;

            VGToken? tokenSecurity = null;

            // Starts as Success. Later steps may turn it into a Failure combination and test the
            // Failure flag before doing more work.
            VGAuthorizationStatus authStatus = VGAuthorizationStatus.Success;

            VGIApplicationInformation? application = null;
            // A lookup error only leaves application null; the application is looked up again
            // later before its name or settings are used.
            try
            {
                application = Connection.GetApplication(appId);
            }

            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            if (identity is VGTokenIdentity tid)
            {
                try
                {
                    tokenSecurity = tid.TokenSecurity;

                    tokenFullInformation = Connection.GetTokenFullInfoToken(tokenSecurity);

                    secureTokenInformation = tokenFullInformation.SecureInfo;

                    var repositoryInformation = this.Repository;

                    var date = this.GetNow();
                    
                    // The time since the token's last update decides between reuse, refresh,
                    // re-evaluation and deletion.
                    var elapsed = date - tokenFullInformation.UpdateDate;
                    // Reuse path: the token was issued for this application and is younger than
                    // the token duration.
                    if ((secureTokenInformation.ApplicationId == appId) && (elapsed < repositoryInformation.TokenDuration))
                    {
                        // A token past half its duration is refreshed. Example: with a 60-minute
                        // duration the threshold is 1800 seconds, so a token updated 40 minutes
                        // ago (2400 seconds) is refreshed, and one updated 20 minutes ago is
                        // returned as is.
                        var totalElapsedSeconds = repositoryInformation.TokenDuration.TotalSeconds / 2;
                        if (totalElapsedSeconds < elapsed.TotalSeconds)
                        {
                            // previous period of connection
                            TokenHelper.Refresh(tokenFullInformation);
                            VGTrace.WriteInfo(string.Format("Refresh Token. TokenTimeCollapse: {0}, TokenDuration: {1}", elapsed, repositoryInformation.TokenDuration), ClassName, "AuthorizationForIdentity");
                        }
                        else
                        {
                            // OK, not update the token
                        }

                        // Returns the stored principal and status without reloading roles, writing
                        // a log entry or opening a transaction.
                        return new VGCraftAuthorizationTransfer(secureTokenInformation!.Principal, secureTokenInformation.AuthorizationStatus, application!);
                    }
                    else
                    {
                        // An expired token fails. A live token from another application sets
                        // isAnnonymous, so the result is checked against the target application's
                        // selection rules later. The console manager application is the exception
                        // and gets a plain reload.
                        if (repositoryInformation.TokenDuration < elapsed)
                        {
                            authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
                        }
                        else if (secureTokenInformation.ApplicationId != appId)
                        {
                            if (this._runtime.Administration.ConsoleManagerId != appId)
                            {
                                isAnnonymous = true;
                            }
                        }

                        // A token updated within the last token duration hands its principal's
                        // identity to the rest of the method, so the user behind the token is
                        // reloaded for the requested application. Example: when the elapsed time
                        // equals the duration exactly, neither test above matches and this test
                        // fails too, so the token is deleted.
                        if (date.Add(-repositoryInformation.TokenDuration) < tokenFullInformation.UpdateDate)
                        {
                            identity = secureTokenInformation.Principal!.Identity!;
                        }
                        else
                        {
                            // The expired case above also reaches this branch, so an expired token
                            // is deleted from storage as well as failing.
                            VGTrace.WriteInfo(string.Format("DeleteTokenById: TokenDuration: {0}, UpdateDate: {1}", repositoryInformation.TokenDuration, tokenFullInformation.UpdateDate), ClassName, "AuthorizationForIdentity");

                            // token out of date
                            Connection.DeleteTokenById(tokenSecurity.Data);
                            authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Any error while reading or evaluating the token ends as Failure with
                    // UserNotFound.
                    VGTrace.TraceException(ex);
                    authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
                }
            }

            // Token failures return here, before any identity lookup and without writing a log
            // entry.
            if ((authStatus & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure)
            {
                return new VGCraftAuthorizationTransfer(null, authStatus, null);
            }

            // else authStatus == VGAuthorizationStatus.Success  
            if (((authStatus & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success) ||
                ((authStatus & VGAuthorizationStatus.InProgress) == VGAuthorizationStatus.InProgress)
                )
            {
                // Maps the identity to its repository user id and any sub-identities through the
                // identity modules; an error here is treated as an unknown user.
                try
                {
                    identities = this.IdentityModuleManager.GetUserIdByIdentity(identity);
                }

                catch (Exception ex)
                {
                    authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
                    VGTrace.TraceException(ex);
                }
            }

            // The collections start empty so that later steps and the failure path always have
            // values to pass on.
            VGProfileValueCollection profile = new VGProfileValueCollection();

            // Role, Id - Role
            Dictionary<Guid, VGGrantedRole> roles = new Dictionary<Guid, VGGrantedRole>();
            Dictionary<string, VGGrantedRole> specialRoles = new Dictionary<string, VGGrantedRole>();

            var groups = new List<VGGrantedGroup>();
            Dictionary<Guid, VGGrantedApplication> applications = new Dictionary<Guid, VGGrantedApplication>(); // For VGGrantedApplication
            List<System.Security.Principal.IIdentity> scopes = new List<System.Security.Principal.IIdentity>();
            VGClaimSet claims = new VGClaimSet();
            // userName holds the application name for logging, not the user's name; the
            // application id text is its fallback.
            string userName = appId.ToString();

            VGLogEntry? logEntry = null;
            string? principalRepositoryId = null;

            // unknownUser becomes the transformed user id once identities are known and stays
            // "<Unknown>" otherwise. It is used in log entries and as the seed for a new token.
            var unknownUser = "<Unknown>";
            var subIdentitiesName = new List<string>();

            if (identities is not null && identities.PrincipalIdentity is not null)
            {
                unknownUser = identities.TransformUserId(identities.PrincipalIdentity.VGUserID);
                VGTrace.WriteVerbose("identities.PrincipalIdentity.VGUserID = " + identities.PrincipalIdentity.VGUserID, ClassName, "AuthorizationForIdentity");
                VGTrace.WriteVerbose("UserId = " + unknownUser, ClassName, "AuthorizationForIdentity");
            }

            // Without a principal identity the user cannot be resolved, so the whole repository
            // lookup below is skipped.
            if (identities == null || identities.PrincipalIdentity == null)
            {
                authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
            }

            if ((authStatus & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure)
            {
            }
            else
            {
                // Collects the repository principal of the main identity and of every sub-identity
                // found; their security is merged over all of them.
                List<VGIPrincipalInformation> principalList = new List<VGIPrincipalInformation>();

                // on PrincipalIdentity
                if (!identities.PrincipalIdentity.IsVirtualIdentity)
                {
                    VGTrace.WriteVerbose("PrincipalIdentity is Not Virtual Identity", ClassName, "AuthorizationForIdentity");

                    string userId = string.Empty;
                    try
                    {
                        // Only a non-virtual principal identity is looked up, by its transformed
                        // user id. Only claims flagged TransferToVGPrincipal are copied, and this
                        // principal supplies the repository id.
                        userId = identities.TransformUserId(identities.PrincipalIdentity.VGUserID);
                        VGTrace.WriteVerbose("UserId = " + userId, ClassName, "AuthorizationForIdentity");

                        VGIPrincipalInformation principal = Connection.GetPrincipal(userId);

                        if (principal == null)
                        {
                            // A null result is raised as an exception so it is handled like any
                            // other lookup error: traced, with this identity skipped instead of
                            // failing the request.
                            throw new Exception("Principal not found by userid: " + userId);
                        }

                        VGTrace.WriteVerbose("principal.RepositoryId = " + principal.RepositoryId, ClassName, "AuthorizationForIdentity");
                        claims.SetClaim(principal.Claims.ToList().FindAll(X => X.TransferToVGPrincipal));
                        principalRepositoryId = principal.RepositoryId;
                        principalList.Add(principal);
                    }

                    catch (VGItemNotFoundException notFoundException)
                    {
                        // Ignore windowsIdentity pseudo user
                        this.Cache.PrincipalDontExists.Set(userId, userId);

                        // A not-found user id is first recorded in Cache.PrincipalDontExists; the
                        // method then goes on with the sub-identities.
                        VGTrace.TraceException(notFoundException);
                    }

                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                }

                if (identities.HasSubIdentities)
                {
                    VGTrace.WriteVerbose("List of sub Identities", ClassName, "AuthorizationForIdentity");
                    // Each sub-identity is looked up by its VGUserID as given, without
                    // TransformUserId. Only those found add their name, scope and principal, and
                    // the first one found supplies the repository id when the main identity did
                    // not.
                    foreach (VGIdentityLoading id in identities.SubIdentities)
                    {
                        try
                        {
                            VGIPrincipalInformation principal = Connection.GetPrincipal(id.VGUserID);
                            VGTrace.WriteVerbose("SubIdentity.VGUserId = " + id.VGUserID, ClassName, "AuthorizationForIdentity");
                            if (principal == null)
                            {
                                throw new Exception("Principal not found ");
                            }

                            subIdentitiesName.Add(id.VGUserID);
                            scopes.Add(id.SubIdentity!);
                            principalList.Add(principal);

                            if (string.IsNullOrEmpty(principalRepositoryId))
                            {
                                principalRepositoryId = principal.RepositoryId;
                                VGTrace.WriteVerbose("principal.RepositoryId = " + principal.RepositoryId, ClassName, "AuthorizationForIdentity");
                            }
                        }

                        catch (VGItemNotFoundException)
                        {
                            // Missing sub-identities are cached as not existing and logged at info
                            // level, while other errors are only traced; neither stops the loop.
                            this.Cache.PrincipalDontExists.Set(id.VGUserID, id.VGUserID);
                            VGTrace.WriteInfo("Trying to load the sub-Identity '" + id.VGUserID + "' not found", ClassName, "AuthorizationForIdentity");
                        }

                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }
                    }
                }

                // Looks the application up again; when found, its name replaces the id text in
                // userName.
                application = Connection.GetApplication(appId);
                userName = application == null ? appId.ToString() : application.Name;

                // Fails when neither the main identity nor any sub-identity produced a principal.
                if (principalList.Count == 0)
                {
                    authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound;
                }

                if ((authStatus & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure)
                {
                    // nothing
                }
                else
                {
                    // The loader accumulates the security of every principal for this application;
                    // its merged result is read inside the using block, after all principals are
                    // loaded.
                    using (var loader = new VGCraftPrincipalLoader(this, appId))
                    {
                        foreach (VGIPrincipalInformation principal in principalList)
                        {
                            loader.LoadSecurity(principal);
                        }

                        var securityLoaded = loader.SecurityResult;
                        // Roles are merged by Id. A duplicate replaces the stored entry only when
                        // it is user-granted and the stored one is not. Example: a role granted
                        // through a group and also directly to the user ends up as the direct
                        // grant, whichever order they arrive in.
                        foreach (var obj in securityLoaded.GetRoles())
                        {
                            if (!roles.ContainsKey(obj.Id))
                            {
                                roles.Add(obj.Id, obj);
                            }

                            else if (obj.IsUserGranted)
                            {
                                if (!roles[obj.Id].IsUserGranted)
                                {
                                    roles[obj.Id] = obj;
                                }
                            }
                        }

                        foreach (var obj in securityLoaded.GetSpecialRoles())
                        {
                            // Special roles are keyed by role id plus the owning application id,
                            // so the same role for two applications is kept twice; the first entry
                            // for each key wins.
                            var id = obj.Id.ToString() + "_" + obj.RoleId.AppId.ToString();
                            if (!specialRoles.ContainsKey(id))
                            {
                                specialRoles.Add(id, obj);
                            }
                        }

                        groups = securityLoaded.GetGroups();
                        // Granted applications whose record cannot be loaded are skipped, and
                        // duplicates by ApplicationId are kept once.
                        foreach (var appId_ in securityLoaded.GetGrantedApplicationIds())
                        {
                            var appLoaded = Connection.GetApplication(appId_);
                            if (appLoaded == null)
                            {
                                continue;
                            }

                            var app = new VGGrantedApplication(appLoaded);
                            if (!applications.ContainsKey(app.ApplicationId))
                            {
                                applications.Add(app.ApplicationId, app);
                            }
                        }
                    }
                }
            }

            // Contextual groups are built only after a successful resolution, using the
            // application's group selection display mode.
            List<VGContextualGroup> contextualGroups = new List<VGContextualGroup>();
            if (!((authStatus & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure))
            {
                if (application == null)
                {
                    application = Connection.GetApplication(appId);
                }

                var displayMode = application.GroupSelectionDisplayMode;

                contextualGroups = this.PrincipalHelper.GetContextualGroup(appId, groups, displayMode);

                // For a token issued for another application, the target application's group
                // checks set the status, and its role checks run only if those succeed, both
                // against the token's stored secure information. tokenFullInformation is set
                // whenever isAnnonymous is true, since only the token path sets that flag.
                if (isAnnonymous)
                {
                    var roles_ = new List<VGGrantedRole>(roles.Values);
                    authStatus = this.PrincipalHelper.SetAuthorizationStatusForTargetApp(tokenFullInformation!.SecureInfo, application, contextualGroups, roles_);
                    if ((authStatus & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
                    {
                        authStatus = this.PrincipalHelper.SetAuthorizationStatusForTargetAppForRole(tokenFullInformation.SecureInfo, application, roles_);
                    }
                }
            }

            // A resolved user with no role in this application is refused as UserNotAuthorized; a
            // status that already carries UserNotFound keeps it.
            var rolesArray = new List<VGGrantedRole>(roles.Values).ToArray();
            if (rolesArray.Length == 0)
            {
                if (!((System.Enum)authStatus).HasFlag(VGAuthorizationStatus.UserNotFound))
                {
                    authStatus = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotAuthorized;
                }
            }

            // Every failure that reaches this point is logged as an invalid logon, with the
            // authorization status converted to an authentication status. The transfer it returns
            // carries the application but no principal.
            if ((authStatus & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure)
            {
                VGAuthenticationStatus authenticationStatus = VGAuthorizationState.ConvertToAuthenticationStatus(authStatus);
                string tokenData = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
                logEntry = VGLogEntry.GetLogEntryForInvalidLogonAttempt(identity.Name, unknownUser, userName, authenticationStatus, tokenData);
                logEntry.SetApplicationId(appId);
                this.WriteLogCore(logEntry, false);
                return new VGCraftAuthorizationTransfer(null, authStatus, application);
            }

            List<VGGrantedRole> grRoles = new List<VGGrantedRole>();
            grRoles.AddRange(rolesArray);

            List<VGGrantedRole> grSpecialRoles = new List<VGGrantedRole>();
            grSpecialRoles.AddRange(specialRoles.Values);
            // The status is recomputed here: active groups are marked first, then active roles if
            // that succeeds. Any status produced by the target-application checks above is
            // replaced.
            authStatus = this.PrincipalHelper.MarkActiveForGroups(application, groups, contextualGroups);
            if ((authStatus & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
            {
                authStatus = this.PrincipalHelper.MarkActiveForRoles(application, groups, grRoles);
            }
            // As for anonymous sessions, the host sees the roles before the principal is built: a login dialog lets the
            // user choose among several when the application's role selection mode asks for it.
            VGPermissionsLoadingEventArgs loadingArgs = new VGPermissionsLoadingEventArgs(authorizationRequest.Identity, grRoles.ToArray(), authStatus, userName);
            // Runtime.OnPermissionsLoading may change the status and the roles in loadingArgs.
            // When the marking did not succeed but the returned status has Success, every returned
            // role is activated, and the returned status and roles are used from here on.
            this.Runtime.OnPermissionsLoading(this, loadingArgs);
            if ((authStatus & VGAuthorizationStatus.Success) != VGAuthorizationStatus.Success && (loadingArgs.Status & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
                Array.ForEach(loadingArgs.Roles, r => r.IsActive = true);
            authStatus = loadingArgs.Status;
            grRoles = new List<VGGrantedRole>(loadingArgs.Roles);

            try
            {
                // Profile values come from the principal repository id and the identity module
                // name; a failure is traced and the empty profile is kept.
                profile = this.PrincipalHelper.GetProfileValues(principalRepositoryId!, identities!.ModuleName);
            }

            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            // A token identity carrying token data keeps its token and leaves the stored token
            // information unchanged. Any other identity gets a new token created from unknownUser,
            // and its token information is written. A token identity with empty data keeps
            // tokenInformationsChange true.
            string tokenId = "";
            bool tokenInformationsChange = true;
            if (authorizationRequest.Identity is VGTokenIdentity)
            {
                var tid_ = (VGTokenIdentity)authorizationRequest.Identity;
                if (tid_.TokenSecurity != null && !string.IsNullOrEmpty(tid_.TokenSecurity.Data))
                {
                    tokenId = tid_.TokenSecurity.Data;
                    tokenInformationsChange = false;
                }
            }
            else
            {
                tokenId = TokenTools.CreateToken(unknownUser);
                tokenInformationsChange = true;
            }

            var token = new VGToken(tokenId);

            // The principal combines the roles returned from the permissions-loading step with the
            // merged groups, special roles, profile, contextual groups, granted applications and
            // claims, with NoAccess membership permission.
            var principal_ = new VGPrincipal(token, identity, grRoles.ToArray(), principalRepositoryId!, subIdentitiesName, null, VGMembershipPermissionAccess.NoAccess, grSpecialRoles, groups, profile, contextualGroups, applications.Values.ToList(), claims);

            // Logging, removal of the authentication request and the save share one transaction,
            // which is committed only after the save returns.
            using (var connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();
                using (var transaction = this.Connection.GetTransaction(connectionLink))
                {
                    var datas = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
                    VGAuthenticationRequestsInformation? authRequest = null;

                    // The success entry depends on the identity type, which may be the token
                    // principal's identity set earlier. Workflow and identity-server identities
                    // have their own entries, and any other identity may add log data from a
                    // stored authentication request.
                    if (identity is VGWorkflowIdentity)
                    {
                        logEntry = VGLogEntry.GetLogEntryForWorkflowServerSuccessfullLogonAttempt(identity.Name, userName, VGAuthenticationStatus.Success, datas);
                    }
                    else if (identity is VGIdentityServerIdentity)
                    {
                        logEntry = VGLogEntry.GetLogEntryForIdentityServerSuccessfullLogonAttempt(identity.Name, userName, VGAuthenticationStatus.Success, datas);
                    }
                    else
                    {
                        string? logData = null;

                        if (authorizationRequest.IsAuthenticationRequestExists())
                        {
                            authRequest = this.Connection.GetAuthenticationRequest(authorizationRequest.AuthenticationRequestId);
                            if (authRequest != null)
                            {
                                VGTrace.WriteVerbose(string.Format("Found Authentication request for Id: {0}", authorizationRequest.AuthenticationRequestId), ClassName, "AuthorizationForIdentity");
                                if (authRequest.RequestData != null)
                                {
                                    logData = authRequest.RequestData.LogData;
                                }
                            }
                        }

                        logEntry = VGLogEntry.GetLogEntryForSuccessfullLogonAttempt(identity.Name, unknownUser, userName, VGAuthenticationStatus.Success, datas, logData);
                    }

                    // Whichever entry was built, it is stamped with the application id, the
                    // principal's repository id and, when present, the identity name.
                    logEntry.SetApplicationId(appId);
                    logEntry.SetUserId(principal_.RepositoryId);
                    if (principal_.Identity != null)
                    {
                        logEntry.SetUserName(principal_.Identity.Name);
                    }

                    this.WriteLogCore(logEntry, false);

                    // A found authentication request is deleted after the logon is logged; a
                    // delete error is traced and does not stop the save.
                    if (authRequest != null)
                    {
                        try
                        {
                            this.Connection.DeleteAuthenticationRequest(authRequest);
                        }

                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }
                    }

                    // For new token information, selection data for this application is seeded
                    // once: the selected contextual group ids, the group selection mode and the
                    // ids of the principal's roles. UpdateAuthorization later reads this entry
                    // through the token's application id. An existing entry for the application is
                    // left as it is.
                    if (tokenInformationsChange)
                    {
                        if (secureTokenInformation == null)
                        {
                            secureTokenInformation = new VGTokenSecureInformation();
                        }

                        if (!secureTokenInformation.AuthorizationSelectionInformation.ContainsKey(application.Id))
                        {
                            var selectedGroups = new List<VGContextualGroup>(principal_.SelectedContextualGroups);
                            var selectedGroupsId = new List<System.Guid>();

                            selectedGroups.ForEach(X => selectedGroupsId.Add(X.Id));
                            // Group ids are recorded both in the token-wide ContextualGroupIds and
                            // in the application's SelectedGroups.
                            secureTokenInformation.ContextualGroupIds.AddRange(selectedGroupsId);

                            secureTokenInformation.AuthorizationSelectionInformation.Add(
                                application.Id,
                                new VGAuthorizationSelectionInformation());

                            secureTokenInformation.AuthorizationSelectionInformation[application.Id].GroupSelectionMode = application.GroupSelectionMode;
                            secureTokenInformation.AuthorizationSelectionInformation[application.Id].SelectedGroups.AddRange(selectedGroupsId);

                            var selectedRoles = new List<VGGrantedRole>(principal_.Roles);
                            // Role ids are added only when the principal has roles; otherwise
                            // nothing is added to SelectedRoles.
                            if (selectedRoles.Count > 0)
                            {
                                List<System.Guid> selectedRolesId = new List<System.Guid>();
                                selectedRoles.ForEach(X => selectedRolesId.Add(X.Id));
                                secureTokenInformation.AuthorizationSelectionInformation[application.Id].SelectedRoles.AddRange(selectedRolesId);
                            }
                        }
                    }

                    // The saved transfer is what GetAuthorization returns for a successfully
                    // resolved identity.
                    var transfer = this.PrincipalHelper.SaveAuthorizationTransfer(principal_, authorizationRequest.TokenDetails, secureTokenInformation, application, tokenInformationsChange, authStatus, false, false);

                    transaction.Commit();

                    return transfer;
                }
            }
        }
        #endregion

        #endregion
    }
}
