/*
 * Carries out password operations requested through a VGModuleAction: an administrator's forced
 * reset, reading back a stored password, and a user's own password change. Each entry point casts
 * RuntimeToModule to finder params, looks up the identity module by ModuleName and loads the
 * principal through the controller's connection. It then puts a VGPasswordModificationStatus, or
 * finder params in the case of GetPassword, into ModuleToRuntime. After a successful reset or
 * change, the principal's claims are updated: the last-changed date, the tracking counters when
 * the module supports the VG password policy, and the stored-password claim. The principal is then
 * saved and the change logged inside a repository transaction, while a rejected attempt is logged
 * as an invalid attempt.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Talmerex.MelviBex.Security;
using Talmerex.MelviBex.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPrincipalHelper
    {
        #region Private Methods

        /// <summary>
        /// The permission check comes first, so a caller without force-password rights gets Failure
        /// before the module is even resolved. The request's custom user id is mapped to a VG user
        /// id before the principal is loaded. Because false is passed for the policy flag, a forced
        /// reset skips both the policy check and the history check.
        /// </summary>
        private VGModuleAction ForceResetPassword(VGModuleAction vgModuleAction)
        {
            // A denied permission is reported as a Failure status on the action instead of being
            // thrown.
            if (!this.Controller.Administration.CanForcePassword())
            {
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure;
                return vgModuleAction;
            }
            else
            {
                VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
                // ForceResetPasswordCore casts the module to VGIIdentityModuleForceResetPassword
                // without checking. This guard is what keeps that later cast valid.
                if (!(module is VGIIdentityModuleForceResetPassword))
                {
                    throw new InvalidOperationException("The module do not support VGIIdentityModuleForcePassword");
                }

                var finderParams = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;
                string userId = finderParams.Get<string>(VGCraftFinderParamType.UserId);
                // The cast to VGIdentityModule throws InvalidCastException if the resolved module
                // is not that concrete type.
                userId = this._controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);
                string newPassword = finderParams.Get<string>(VGCraftFinderParamType.NewPassword);

                VGIPrincipalInformation pri = null;
                try
                {
                    // Any exception from the lookup is reported as the combined flags Failure |
                    // UserNotFound, so a caller can test either flag on its own.
                    pri = this._controller.Connection.GetPrincipal(userId);
                }
                catch (Exception)
                {
                    VGPasswordModificationStatus r = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;
                    vgModuleAction.ModuleToRuntime = r;
                    return vgModuleAction;
                }

                VGPasswordModificationStatus type = this.CheckForceResetPassword(module, pri, newPassword, false);
                vgModuleAction.ModuleToRuntime = type;
                return vgModuleAction;
            }            
        }

        private VGPasswordModificationStatus CheckForceResetPassword(VGIIdentityModule module, VGIPrincipalInformation principal,
                                                                      string newPassword, bool checkPasswordPolicy = false)
        {
            // Any return value of CheckUpdateUser is discarded. Only its side effects or an
            // exception can stop the reset before the core runs.
            this._controller.Administration.CheckUpdateUser(principal, false);

            return this.ForceResetPasswordCore(module, principal, newPassword, checkPasswordPolicy);          
        }

        private VGPasswordModificationStatus ForceResetPasswordCore(VGIIdentityModule module, VGIPrincipalInformation principal,
                                                                    string newPassword, bool checkPasswordPolicy = false)
        {
            // The cast is valid only because callers have already checked the module type, as
            // ForceResetPassword does.
            VGIIdentityModuleForceResetPassword resetPasswordModule = (VGIIdentityModuleForceResetPassword)module;

            // When policy checking is requested, a failing password returns Failure |
            // NewPasswordDoesNotPassValidation before the module is called. In that case nothing
            // is saved or logged.
            if (checkPasswordPolicy)
            {
                bool PasswordPolicyValidation
                    = ValidatePasswordAgainstPasswordPolicy(module, principal, newPassword);

                if (!PasswordPolicyValidation)
                {
                    return VGPasswordModificationStatus.Failure |
                            VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                }
            }

            VGPasswordModificationStatus status;
            try
            {
                // The module decides the outcome. Its status is a flags value that this method
                // tests for Success rather than comparing for equality.
                status = resetPasswordModule.ForcePassword(principal, newPassword);
            }
            catch (Exception ex)
            {
                // A module exception is traced and then reported as Failure | UserNotFound. It is
                // also logged as an invalid attempt, and the method returns before any claim is
                // touched.
                VGTrace.TraceException(ex);

                status = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;

                Controller.WriteLog(VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(principal.Claims.GetUserName(), principal.RepositoryId, status));

                return status;
            }

            // HasFlag(Success) accepts combined statuses too, for example Success |
            // AccountIsLockedOut. It gives the same result as the bitmask test that ChangePassword
            // uses.
            if (status.HasFlag(VGPasswordModificationStatus.Success))
            {
                DateTime now = Controller.GetNow();
                // A principal may lack this claim. SetClaim adds it first so that the setter has a
                // slot to write to. The same add-then-set pattern is used for each claim below.
                if (!principal.Claims.IsSupportedLastPasswordChangedDate())
                {
                    principal.Claims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                }
                principal.Claims.SetLastPasswordChangedDate(now);


                // the successful password change sets all tracking attributes to their initial state
                if (module is VGIIdentityModuleSupportedVGPasswordPolicy)
                {
                    // The grace-login counter is reset to 0.
                    if (!principal.Claims.IsSupportedGraceLogin())
                    {
                        principal.Claims.SetClaim(new VGIdentityGraceLoginClaim());
                    }
                    principal.Claims.SetGraceLogin(0);

                    // The consecutive bad-login count is reset to 0, so earlier failures no longer
                    // count toward a lockout.
                    if (!principal.Claims.IsSupportedConsecutiveBadLoginCount())
                    {
                        principal.Claims.SetClaim(new VGIdentityConsecutiveBadLoginCountClaim());
                    }
                    principal.Claims.SetConsecutiveBadLoginCount(0);

                    if (!principal.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                    {
                        principal.Claims.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                    }
                    // DateTime.MinValue has Unspecified kind, which ToLocalTime treats as UTC, so
                    // the stored value depends on the machine's offset. For example, under a +2
                    // hour offset it becomes MinValue plus two hours, and under a negative offset
                    // it stays clamped at MinValue.
                    principal.Claims.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                }

                if (module is VGIIdentityModulePasswordStorage)
                {
                    VGIIdentityModulePasswordStorage passwordStorageModule = (VGIIdentityModulePasswordStorage)module;
                    // When the module allows reading passwords back, the new password is saved
                    // into the storage claim that GetPassword reads.
                    if (passwordStorageModule.AllowGetPassword)
                    {
                        if (!principal.Claims.IsSupportedPasswordStorage())
                        {
                            principal.Claims.SetClaim(new VGIdentityPasswordStorageClaim());
                        }
                        principal.Claims.SavePassword(newPassword);
                    }
                    else
                    {
                        // When reading back is not allowed, any previously stored value under this
                        // key is removed, so GetPassword cannot return a stale password.
                        if (principal.Claims.ContainsKey("VG_PasswordStorage"))
                        {
                            principal.Claims.Remove("VG_PasswordStorage");
                        }
                    }
                }

                // A pending change-password request is cleared by a successful reset.
                // ChangePassword does not remove this claim.
                if (principal.Claims.IsSupportedChangePasswordRequest())
                {
                    principal.Claims.Remove("VG_ChangePasswordRequest");
                }

                if (principal.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                {
                    principal.Claims.SetMustChangePasswordAtNextLogon(false);
                }

                // This must run before UpdatePrincipal below, so that claims flagged as not to be
                // saved are not written to the repository.
                principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

                // The save and the log entry share one opened connection and one transaction.
                // Commit is reached only if UpdatePrincipal and LogPasswordChange return normally.
                using (VGICraftConnectionLink connectionLink = Controller.Connection.GetConnection())
                {
                    connectionLink.Open();

                    using (VGRepositoryTransaction transaction = Controller.Connection.GetTransaction(connectionLink))
                    {
                        // History is recorded only on the policy-checking path, so
                        // ForceResetPassword, which passes false, never adds to it. If the
                        // principal has no history claim, nothing is added, because this path does
                        // not create one, unlike ChangePassword.
                        if (checkPasswordPolicy)
                        {
                            VGIRepositoryInformation ri = this.Controller.Connection.GetRepositoryInformation();
                            VGPasswordPolicy passwordPolicy = new VGPasswordPolicy(ri.PasswordPolicy);
                            if (passwordPolicy.EnablePasswordHistory)
                            {
                                VGIdentityPasswordHistoryClaim claim = principal.Claims.GetPasswordHistoryClaim();
                                if (claim != null)
                                {
                                    // AddPassword is given HistoryLength, the same limit that
                                    // ChangePassword uses when it checks for reuse.
                                    claim.AddPassword(newPassword, passwordPolicy.HistoryLength);
                                    principal.Claims.SetPasswordHistoryClaim(claim);
                                }
                            }
                        }

                        Controller.Connection.UpdatePrincipal(principal);

                        // Here the log entry is written after the update. ChangePassword writes it
                        // before.
                        LogPasswordChange(principal);

                        transaction.Commit();
                    }
                }
            }
            else
            {
                // A status without the Success flag leaves the principal unsaved and is only
                // logged as an invalid attempt.
                Controller.WriteLog(
                    VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(principal.Claims.GetUserName(),
                                                                          principal.RepositoryId, status));
            }

            return status;
        }

        /// <summary>
        /// UserId is required; without it the method throws. Both a denied permission and a
        /// principal without a stored-password claim return an empty string in the finder params,
        /// so the caller gets the same result in either case.
        /// </summary>
        private VGModuleAction GetPassword(VGModuleAction vgModuleAction)
        {
            var finderParams = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;
            string userId = string.Empty;
            if (finderParams.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = finderParams.Get<string>(VGCraftFinderParamType.UserId);
            }
            else
            {
                throw new InvalidOperationException("The request don't contains the UserId parameter.");
            }

            // The permission check is made per target user, using the UserId as given.
            if (!this._controller.Administration.CanGetPassword(userId))
            {
                VGTrace.WriteInfo("You need CanGetPassword permission to get the password.", this.ClassName, "GetPassword");
                finderParams.Set(VGCraftFinderSubParams.GetString(string.Empty));
                vgModuleAction.ModuleToRuntime = finderParams;
                return vgModuleAction;
            }
            else
            {
                // A module that lacks password-storage support, or has reading back disabled,
                // throws instead of returning an empty result.
                VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);

                if (!(module is VGIIdentityModulePasswordStorage))
                {
                    throw new InvalidOperationException("The module do not support VGIIdentityModuleGetPassword");
                }

                VGIIdentityModulePasswordStorage modGetPass = (VGIIdentityModulePasswordStorage)module;

                if (!modGetPass.AllowGetPassword)
                {
                    throw new InvalidOperationException("The module supports VGIIdentityModuleGetPassword, but the Get Password operation is disabled.");
                }

                // Unlike ChangePassword and ForceResetPassword, a lookup failure here is not
                // caught and propagates to the caller.
                var pri = this._controller.Connection.GetPrincipal(userId);

                VGClaimSet claims = pri.Claims;
                // This key is the claim that the reset and change paths fill or remove, depending
                // on AllowGetPassword.
                if (!claims.ContainsKey("VG_PasswordStorage"))
                {
                    VGTrace.WriteInfo(string.Concat("Principal with Id: ", pri.RepositoryId, 
                        " does not contains Password Claim, so can not get the password"), 
                        this.ClassName, "GetPassword");

                    finderParams.Set(VGCraftFinderSubParams.GetString(string.Empty));
                    vgModuleAction.ModuleToRuntime = finderParams;
                    return vgModuleAction;
                }
                else
                {
                    string pass = claims.GetPasswordStorage();
                    // A null stored value is turned into an empty string, so GetStringEncrypted
                    // always receives a non-null string.
                    if (pass == null)
                    {
                        pass = string.Empty;
                    }
                    finderParams.Set(VGCraftFinderSubParams.GetStringEncrypted(pass));
                    vgModuleAction.ModuleToRuntime = finderParams;
                    // Access is logged only when the current principal's RepositoryId differs from
                    // the requested UserId, compared exactly, case included. A user reading their
                    // own password writes no entry.
                    string userIdRequest = this._controller.Runtime.Principal.RepositoryId;
                    if (!userIdRequest.Equals(userId, StringComparison.InvariantCulture))
                    {
                        VGLogEntry entry = VGLogEntry.GetLogEntryForGetPassword(userIdRequest, userId);
                        Controller.WriteLogCore(entry, false);
                    }
                    return vgModuleAction;
                }
            }
        }

        /// <summary>
        /// The target user is taken from exactly one of three parameters. The new password is then
        /// checked against the module's maximum length, and the id is mapped to a VG user id before
        /// the principal is loaded. Policy and history checks run only for modules that support the
        /// VG policy, and then the module changes the password using the old and new values.
        /// Success follows the same claim-reset-and-save path as a forced reset, adding lock-state
        /// logging.
        /// </summary>
        private VGModuleAction ChangePassword(VGModuleAction vgModuleAction)
        {
            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            if (!(module is VGIIdentityModuleChangePassword))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleChangePassword");
            }

            VGCraftFinderParams<VGCustomModuleOperation> finderParams = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId = string.Empty;
            VGICredential credential = null;
            VGIIdentity identity = null;
            // The checks run in priority order, so when several parameters are present, UserId
            // wins over a credential, and a credential wins over an identity.
            if (finderParams.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = finderParams.Get<string>(VGCraftFinderParamType.UserId);
            }
            else if (finderParams.HasParam(VGCraftFinderParamType.VGICredential))
            {
                credential = finderParams.Get<VGICredential>(VGCraftFinderParamType.VGICredential);
            }
            else if (finderParams.HasParam(VGCraftFinderParamType.IIdentity))
            {
                identity = finderParams.Get<VGIIdentity>(VGCraftFinderParamType.IIdentity);
            }
            else
            {
                throw new InvalidOperationException("The vgRequets need to have UserId or  VGICredential");
            }

            if (credential != null)
            {
                
                // The credential is turned into a user id by the module itself. Any exception is
                // traced and rethrown as the value that TraceException returns.
                if (module is VGIIdentityModuleGetUserIdByCredential)
                {
                    try
                    {
                        userId = ((VGIIdentityModuleGetUserIdByCredential)module).GetUserIdByCredential(credential);
                    }
                    catch (Exception ex)
                    {
                        throw VGTrace.TraceException(ex);
                    }
                }
                else
                {
                    throw new InvalidOperationException("Module does not support VGIIdentityModuleGetUserIdByCredential");
                }
                
            }

            if (identity != null)
            {
                // Only Okta and Windows identities give a user id here; for a Windows identity it
                // is the SID string. Any other identity type leaves userId as the empty string it
                // started with.
                if (identity is Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.VGOktaIdentity)
                {
                    userId = ((Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.VGOktaIdentity)identity).UserId;
                }

                if (identity is VGWindowsIdentity)
                {
                    userId = ((VGWindowsIdentity)identity).SecurityIdentifier.ToString();
                }
            }

            string newPassword = finderParams.Get<string>(VGCraftFinderParamType.NewPassword);
            // NewPassword must be present and non-null, because its Length is read next.
            string oldPassword = finderParams.Get<string>(VGCraftFinderParamType.OldPassword);
            VGIIdentityModuleChangePassword changePassModule = (VGIIdentityModuleChangePassword)module;
            // Length is checked before policy. For example, with PasswordMaxLength 20, a
            // 21-character password returns NewPasswordDoesNotPassValidation. Unlike the other
            // rejections here, this status carries no Failure flag.
            if (changePassModule.PasswordMaxLength < newPassword.Length)
            {
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                return vgModuleAction;
            }

            bool isIdModVGPolSupported = (module is VGIIdentityModuleSupportedVGPasswordPolicy);
            userId = this.Controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);
            VGIPrincipalInformation pri = null;
            try
            {
                pri = this._controller.Connection.GetPrincipal(userId);
            }
            catch (Exception)
            {
                VGPasswordModificationStatus r = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;
                vgModuleAction.ModuleToRuntime = r;
                return vgModuleAction;
            }

            // The lock state is captured before the module call, so a change to it can be detected
            // after the call and logged.
            bool isLocked = pri.IsLocked;
            if (isIdModVGPolSupported)
            {
                VGIRepositoryInformation ri = this._controller.Connection.GetRepositoryInformation();
                VGPasswordPolicy passwordPolicy = new VGPasswordPolicy(ri.PasswordPolicy);
                VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure;
                // CheckPassword supplies the rejection status through its out parameter, and that
                // status is returned unchanged.
                if (!passwordPolicy.CheckPassword(newPassword, out status))
                {
                    vgModuleAction.ModuleToRuntime = status;
                    return vgModuleAction;
                }
                if (passwordPolicy.EnablePasswordHistory)
                {
                    if (module is VGIIdentityModuleSupportedPasswordHistory)
                    {
                        string customUserId = GetCustomIdentityUseridFromVGUserId(module.ModuleName, userId);
                        bool passwordChangePermited = false;
                        try
                        {
                            // If CheckPasswordHistory throws, the exception is traced and
                            // passwordChangePermited stays false, so the change is refused as
                            // failing history validation.
                            passwordChangePermited = ((VGIIdentityModuleSupportedPasswordHistory)module).CheckPasswordHistory(pri, newPassword);
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }
                        if (!passwordChangePermited)
                        {
                            vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure |
                                                                VGPasswordModificationStatus.PasswordHistoryDoesNotPassValidation;
                            return vgModuleAction;
                        }
                    }
                    else
                    {
                        VGIdentityPasswordHistoryClaim claim = null;

                        // A claim is created when it is missing and then read back through
                        // GetPasswordHistoryClaim. The code works on the instance the claim set
                        // returns.
                        if (!pri.Claims.IsSupportedPasswordHistoryClaim())
                        {
                            claim = new VGIdentityPasswordHistoryClaim();
                            pri.Claims.SetClaim(claim);
                        }

                        claim = pri.Claims.GetPasswordHistoryClaim();

                        // A password found among the last HistoryLength entries is rejected.
                        // Otherwise it is added now, before the module has changed anything. That
                        // addition is saved only if the success path below reaches
                        // UpdatePrincipal.
                        if (!claim.ContainsPassword(newPassword, passwordPolicy.HistoryLength))
                        {
                            claim.AddPassword(newPassword, passwordPolicy.HistoryLength);
                            pri.Claims.SetPasswordHistoryClaim(claim);
                        }
                        else
                        {
                            vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure |
                                                                VGPasswordModificationStatus.PasswordHistoryDoesNotPassValidation;
                            return vgModuleAction;
                        }
                    }
                }
            }

            VGPasswordModificationStatus typestatus;
            try
            {
                typestatus = changePassModule.ChangePassword(pri, oldPassword, newPassword);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);

                // A module exception becomes Failure | UserNotFound, is logged as an invalid
                // attempt and is returned immediately.
                typestatus = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;

                Controller.WriteLog(VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(pri.Claims.GetUserName(), pri.RepositoryId, typestatus));
                vgModuleAction.ModuleToRuntime = typestatus;
                return vgModuleAction;
            }


            // The bitmask test accepts Success combined with other flags, such as
            // AccountIsLockedOut, which is checked further down.
            if ((typestatus & VGPasswordModificationStatus.Success) == VGPasswordModificationStatus.Success)
            {
                DateTime now = this.Controller.GetNow();
                if (!pri.Claims.IsSupportedLastPasswordChangedDate())
                {
                    pri.Claims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                }
                pri.Claims.SetLastPasswordChangedDate(now);
                if (pri.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                {
                    pri.Claims.SetMustChangePasswordAtNextLogon(false);
                }

                // the successful password change sets all tracking attributes to their initial state
                if (isIdModVGPolSupported)
                {
                    if (!pri.Claims.IsSupportedGraceLogin())
                    {
                        pri.Claims.SetClaim(new VGIdentityGraceLoginClaim());
                    }
                    pri.Claims.SetGraceLogin(0);


                    if (!pri.Claims.IsSupportedConsecutiveBadLoginCount())
                    {
                        pri.Claims.SetClaim(new VGIdentityConsecutiveBadLoginCountClaim());
                    }
                    pri.Claims.SetConsecutiveBadLoginCount(0);

                    if (!pri.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                    {
                        pri.Claims.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                    }
                    pri.Claims.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                }

                if (module is VGIIdentityModulePasswordStorage)
                {
                    VGIIdentityModulePasswordStorage passwordStorageModule = (VGIIdentityModulePasswordStorage)module;
                    if (passwordStorageModule.AllowGetPassword)
                    {
                        if (!pri.Claims.IsSupportedPasswordStorage())
                        {
                            pri.Claims.SetClaim(new VGIdentityPasswordStorageClaim());
                        }
                        pri.Claims.SavePassword(newPassword);
                    }
                    else
                    {
                        if (pri.Claims.ContainsKey("VG_PasswordStorage"))
                        {
                            pri.Claims.Remove("VG_PasswordStorage");
                        }
                    }
                }

                // As in the reset path, claims flagged as not to be saved are removed before the
                // principal is written.
                pri.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

                using (VGICraftConnectionLink connectionLink = this.Controller.Connection.GetConnection())
                {
                    connectionLink.Open();

                    using (VGRepositoryTransaction transaction = this.Controller.Connection.GetTransaction(connectionLink))
                    {
                        // When the module reports the account as locked out, a lock or unlock
                        // entry is written only if the lock claim is supported. The lock state
                        // must also differ from the one captured before the module call.
                        if ((typestatus & VGPasswordModificationStatus.AccountIsLockedOut) == VGPasswordModificationStatus.AccountIsLockedOut)
                        {
                            if (pri.Claims.IsSupportedLock())
                            {
                                if (isLocked != pri.IsLocked)
                                {
                                    VGProfileValueCollection profileValues = _controller.Connection.GetProfileValues(pri.RepositoryId);
                                    VGLogEntry entry = this.GetLogEntryForAccountLockOrUnlock(pri, profileValues);

                                    if (entry != null)
                                    {
                                        Controller.WriteLog(entry);
                                    }
                                }
                            }
                        }
                        // Here the change is logged before UpdatePrincipal. Both happen before
                        // Commit, inside the same transaction.
                        LogPasswordChange(pri);

                        this.Controller.Connection.UpdatePrincipal(pri);

                        transaction.Commit();
                    }
                }
            }
            // A failed status is returned without an invalid-attempt log entry, unlike
            // ForceResetPasswordCore.
            vgModuleAction.ModuleToRuntime = typestatus;
            return vgModuleAction;
        }

        private void LogPasswordChange(VGIPrincipalInformation principal)
        {
            // The entry is built from the user name and repository id. SetUserLogDataVariables
            // then fills it from the principal's claims before it is written.
            string userName = principal.Claims.GetUserName();

            VGLogEntry entry = VGLogEntry.GetLogEntryForPasswordModification(userName, principal.RepositoryId);
            SetUserLogDataVariables(entry, principal.Claims);

            Controller.WriteLog(entry);
        }
        #endregion
        #region Private Metodds
        /// <param name="pri"></param>
        /// <param name="profileValues"></param>
        private VGLogEntry GetLogEntryForAccountLockOrUnlock(VGIPrincipalInformation pri, VGProfileValueCollection profileValues)
        {
            // Callers may pass null; the profile values are then loaded from the repository using
            // the principal's id.
            if (profileValues == null)
            {
                profileValues = this.Controller.Connection.GetProfileValues(pri.RepositoryId);
            }

            List<VGLogEntryAttribute> attributes = this.GetAttributesNeedToBeSaveInTheLog(profileValues);

            // The principal's current lock state decides the entry type: locked gives a locked-out
            // entry, otherwise an unlocked one.
            if (pri.IsLocked)
            {
                return VGLogEntry.GetLogEntryForAccountLockedOut(pri.Claims.GetUserName(), pri.RepositoryId, attributes);
            }
            else
            {
                return VGLogEntry.GetLogEntryForAccountUnlocked(pri.Claims.GetUserName(), pri.RepositoryId, attributes);
            }
        }

        #endregion
    }
}
