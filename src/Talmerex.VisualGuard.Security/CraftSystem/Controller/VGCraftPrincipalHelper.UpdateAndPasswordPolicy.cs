/*
 * Updates a stored principal and routes custom password operations for identity modules.
 * UpdatePrincipal first reads the stored copy of the principal as a baseline. It then compares
 * each identity feature the module supports against that baseline and builds a readable change log
 * in one StringBuilder. Changed informational claims are moved into profile values, and changed
 * profile values are saved. The principal is then written through Controller.Connection, and a log
 * entry is written carrying the profile attributes flagged for logging.
 * MakeVGCustomModuleOperation dispatches password actions, including a two-step reset:
 * GetChangePasswordIdentifier stores a key and an end date in a claim and hands back an
 * identifier, and ChangePasswordByRequestIdentifier later checks that identifier before forcing
 * the new password.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Builds one log attribute for each profile attribute whose SaveInLog flag is set. The
        /// value is the user's own when one exists, otherwise the attribute's default. It returns
        /// null, not an empty list, for null input or when no attribute is flagged. Example:
        /// flagged attributes with ids 3 and 7, and the user has a value only for 3, give two
        /// entries; id 7 carries its default value.
        /// </summary>
        internal List<VGLogEntryAttribute> GetAttributesNeedToBeSaveInTheLog(VGProfileValueCollection profileValues)
        {
            if (profileValues == null) 
                return null;

            // The range 0 to int.MaxValue asks the connection for the whole attribute list, which
            // is then filtered in memory on SaveInLog.
            List<VGProfileAttributeInformation> profileAttributes = Controller.Connection.GetAllProfileAttributes(0, int.MaxValue).FindAll(x => x.SaveInLog);

            if (profileAttributes.Count == 0) 
                return null;

            List<VGLogEntryAttribute> vgAttributes = new List<VGLogEntryAttribute>();

            foreach (VGProfileAttributeInformation userRepositoryAttribute in profileAttributes)
            {
                // The user's value is matched to the attribute by PropertyAttributeId; a null
                // result means the user has no stored value for this attribute.
                VGProfileValue profileValue = profileValues.Find(
                    x => x.PropertyAttributeId == userRepositoryAttribute.Id);

                VGLogEntryAttribute vgattribute = new VGLogEntryAttribute();
                vgattribute.AttributeId = userRepositoryAttribute.Id;
                vgattribute.AttributeName = userRepositoryAttribute.PropertyName;
                // The log type is derived from the attribute's declared DataType rather than from
                // the value, so default values and stored values are typed the same way.
                vgattribute.AttributeType = VGLogEntryAttribute.CastToAttributeType(userRepositoryAttribute.DataType);
                
                if (profileValue == null)
                    vgattribute.AttributeValue = userRepositoryAttribute.GetDefaultValue();
                else
                    vgattribute.AttributeValue = profileValue.PropertyValue;
                
                vgAttributes.Add(vgattribute);
            }

            return vgAttributes.Count == 0 ? null : vgAttributes;
        }

        /// <summary>
        /// Shorthand for the controller's module manager, used by UpdatePrincipal to find the
        /// principal's module and to read identity info.
        /// </summary>
        private VGIdentityModuleManager IdentityModuleManager
        {
            get
            {
                return Controller.IdentityModuleManager;
            }
        }

        /// <summary>
        /// Order matters throughout. Lock and approval changes are applied first through SetLock
        /// and SetApprove, and a status without the Success bit returns at once without saving
        /// anything that follows. The question-and-answer operation runs next. Informational claims
        /// and profile values follow, then the module update, then the repository write and the
        /// log. The returned object is rebuilt from what the repository write returns.
        /// </summary>
        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal craftPrincipal)
        {
            // The baseline is read by RepositoryId before anything is changed, so every "before"
            // value below reflects stored state and not the caller's edits.
            VGIPrincipalInformation principalBeforeModify = Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);

            var identityInfoBeforeModify = IdentityModuleManager.GetIdentityInfo(principalBeforeModify);

            StringBuilder buffer = new StringBuilder();

            VGIPrincipalInformation principal = craftPrincipal.Principal;
            VGIIdentityModule module = IdentityModuleManager.FindModuleByName( principal.IdentityModuleName);
            // The claim set is captured once from the incoming principal. Later reassignments of
            // craftPrincipal by SetLock or SetApprove do not change which claim set this variable
            // reads.
            var identityInfoAccount = craftPrincipal.Principal.Claims;

            if (module is VGIIdentityModuleLockingSystem && identityInfoAccount.IsSupportedLock())
            {
                bool isLock = identityInfoAccount.GetIsLock();
                // When the baseline has no lock claim, the old value defaults to the new one, so
                // no change is detected. Example: incoming lock true and no stored lock claim
                // gives before true, and SetLock is not called.
                bool isLockBeforeModify = isLock;
                if (identityInfoBeforeModify.IsSupportedLock())
                    isLockBeforeModify = identityInfoBeforeModify.GetIsLock();

                if (isLock != isLockBeforeModify)
                {
                    // Only locking is guarded, not unlocking. When the admin context holds the
                    // master role and the target's id is among the current runtime principal's
                    // user ids, the update aborts with a NoAccess exception.
                    if (isLock && Controller.Administration.HasMasterRoleAdmin())
                    {
                        if (Controller.Runtime.Principal.GetAllUsersId().Contains(craftPrincipal.Principal.RepositoryId))
                        {
                            throw new VGAdministrationException("You can not lock yourself when you have 'Master Administrator' role !", VGAdministrationException.CodeError.NoAccess);
                        }
                    }

                    // The initial value is only a placeholder; SetLock always assigns the out
                    // parameter.
                    VGUserOperationStatus status = VGUserOperationStatus.ErrorProvider;
                    craftPrincipal = SetLock(craftPrincipal, out status);

                    // Status is a flag set, so the bitwise test needs the Success bit itself.
                    // Without it, the principal returned by SetLock is handed back and no later
                    // step runs, including the log line.
                    if ((status & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
                    {
                        return craftPrincipal;
                    }

                    // Change lines are written as property name, new value, then old value; every
                    // change line below follows the same order.
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("Lock", isLock, isLockBeforeModify));
                }
            }

            if (module is VGIIdentityModuleApprovalSystem && identityInfoAccount.IsSupportedApproved())
            {
                bool isApprove = identityInfoAccount.GetIsApproved();
                bool isApproveBeforeModify = isApprove;
                if (identityInfoBeforeModify.IsSupportedApproved())
                    isApproveBeforeModify = identityInfoBeforeModify.GetIsApproved();

                if (isApprove != isApproveBeforeModify)
                {
                    // Mirrors the lock guard, but it triggers on removing approval, which is the
                    // direction that would shut the user out.
                    if (!isApprove && Controller.Administration.HasMasterRoleAdmin())
                    {
                        if (Controller.Runtime.Principal.GetAllUsersId().Contains(craftPrincipal.Principal.RepositoryId))
                        {
                            throw new VGAdministrationException("You can not unapprove yourself when you have  'Master Administrator' role !", VGAdministrationException.CodeError.NoAccess);
                        }
                    }

                    VGUserOperationStatus status = VGUserOperationStatus.ErrorProvider;
                    // SetApprove receives the shared buffer by reference and may append its own
                    // lines before the summary line below.
                    craftPrincipal = SetApprove(craftPrincipal, out status, ref buffer);
                    if ((status & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
                    {
                        return craftPrincipal;
                    }

                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("Approve", isApprove, isApproveBeforeModify));
                }
            }

            // Unlike lock and approval, the MFA enabled flag is set directly on the principal's
            // claims, with no separate operation and no status check.
            if (module is VGIIdentityModuleMFASupport && identityInfoAccount.IsSupportedMFASettings())
            {
                bool MFA_SettingsEanbled = identityInfoAccount.GetIsMFASettingsEnabled();
                bool MFA_SettingsEanbledBeforeModify = MFA_SettingsEanbled;
                if (identityInfoBeforeModify.IsSupportedMFASettings())
                    MFA_SettingsEanbledBeforeModify = identityInfoBeforeModify.GetIsMFASettingsEnabled();

                if (MFA_SettingsEanbled != MFA_SettingsEanbledBeforeModify)
                {
                    // The MFA settings claim is created when it is missing so that
                    // SetIsMFASettingsEnabled has a claim to write into.
                    if (!craftPrincipal.Principal.Claims.IsSupportedMFASettings())
                        craftPrincipal.Principal.Claims.SetClaim(new VGIdentityMFASettingsClaim());
                    
                    craftPrincipal.Principal.Claims.SetIsMFASettingsEnabled(MFA_SettingsEanbled);

                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("MFAAllowed", MFA_SettingsEanbled, MFA_SettingsEanbledBeforeModify));
                }
            }

            // Undefine does nothing. ChangeQuestionAndAnswerByCredential replaces the principal
            // unconditionally. ChangeQuestionAndAnswer returns early on failure with its status
            // stored in AdditionInformationToRuntime for the caller. Any other value throws before
            // the repository write.
            switch (craftPrincipal.Operation)
            {
                case VGCraftPrincipal.VGCraftPrincipalOperation.Undefine:
                    break;
                case VGCraftPrincipal.VGCraftPrincipalOperation.ChangeQuestionAndAnswerByCredential:
                    craftPrincipal = ChangeQuestionAndAnswerByCredential(craftPrincipal);
                    break;
                case VGCraftPrincipal.VGCraftPrincipalOperation.ChangeQuestionAndAnswer:
                    VGPasswordQuestionAndAnswerModificationStatus status = VGPasswordQuestionAndAnswerModificationStatus.ProviderError;
                    craftPrincipal = ChangeQuestionAndAnswer(craftPrincipal, out status);
                    if ((status & VGPasswordQuestionAndAnswerModificationStatus.Success) != VGPasswordQuestionAndAnswerModificationStatus.Success)
                    {
                        craftPrincipal.AdditionInformationToRuntime = status;
                        return craftPrincipal;
                    }
                    break;
                default:
                    throw new InvalidOperationException("The operation is not define");
            }

            // Despite its name, this set collects the incoming (new) claims of each changed
            // informational field; they are later handed to MoveClaimsToUserProfileValues.
            var identityBeforeModifyClaims = new VGClaimSet();

            //string Comment
            if (module is VGIIdentityModuleUserCommentInformation && identityInfoAccount.IsSupportedComment())
            {
                string currentUserComment = identityInfoAccount.GetComment();
                string beforeChangeComment = currentUserComment;
                if (identityInfoBeforeModify.IsSupportedComment())
                    beforeChangeComment = identityInfoBeforeModify.GetComment();

                // This change test is repeated for first name, last name and title. A missing
                // baseline claim defaults to the new value, so a field that is only newly present
                // is not reported.
                if (beforeChangeComment != currentUserComment)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserDescriptionPropertyText, currentUserComment, beforeChangeComment));
                    identityBeforeModifyClaims.SetClaim( identityInfoAccount.GetCommentClaim());
                }
            }

            // Save FirstName
            if (module is VGIIdentityModuleUserFirstNameInformation && identityInfoAccount.IsSupportedFirstName())
            {
                string currentUserFirstName = identityInfoAccount.GetFirstName();
                string beforeChangeFirstName = currentUserFirstName;
                if (identityInfoBeforeModify.IsSupportedFirstName())
                    beforeChangeFirstName = identityInfoBeforeModify.GetFirstName();

                if (beforeChangeFirstName != currentUserFirstName)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserFirstNamePropertyText, currentUserFirstName, beforeChangeFirstName));
                    identityBeforeModifyClaims.SetClaim(identityInfoAccount.GetFirstNameClaim());
                }
            }

            // Save LastName
            if (module is VGIIdentityModuleUserLastNameInformation && identityInfoAccount.IsSupportedLastName())
            {
                string currentUserLastName = identityInfoAccount.GetLastName();
                string beforeChangeLastName = currentUserLastName;
                if (identityInfoBeforeModify.IsSupportedLastName())
                    beforeChangeLastName = identityInfoBeforeModify.GetLastName();

                if (beforeChangeLastName != currentUserLastName)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserLastNamePropertyText, currentUserLastName, beforeChangeLastName));
                    identityBeforeModifyClaims.SetClaim( identityInfoAccount.GetLastNameClaim());
                }
            }

            // Save Title
            if (module is VGIIdentityModuleUserTitleInformation && identityInfoAccount.IsSupportedTitle())
            {
                string currentUserTitle = identityInfoAccount.GetTitle();
                string beforeChangeTitle = currentUserTitle;
                if (identityInfoBeforeModify.IsSupportedTitle())
                    beforeChangeTitle = identityInfoBeforeModify.GetTitle();

                if (beforeChangeTitle != currentUserTitle)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserTitlePropertyText, currentUserTitle, beforeChangeTitle));
                    identityBeforeModifyClaims.SetClaim(identityInfoAccount.GetTitleClaim());
                }
            }

            // Save Email
            if (module is VGIIdentityModuleUserEmail && identityInfoAccount.IsSupportedEmail())
            {
                string beforeEmail = "Undefine";
                string currentEmail = identityInfoAccount.GetEmail();
                if (identityInfoBeforeModify.IsSupportedEmail())
                    beforeEmail = identityInfoBeforeModify.GetEmail(); 

                if (beforeEmail != currentEmail)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserEmailPropertyText, currentEmail, beforeEmail));
                    identityBeforeModifyClaims.SetClaim( identityInfoAccount.GetEmailClaim());
                }

                // The uniqueness check runs whenever the policy demands it, even if the email did
                // not change. Any exception is traced and the object returned by TraceException is
                // thrown, which ends the update before the repository write.
                if (Controller.Repository.PasswordPolicy.RequiresUniqueEmail)
                {
                    try
                    {
                        var readOnlyEmail = identityInfoAccount.GetEmailClaim();
                        CheckUniqueEmail(Controller.Connection, craftPrincipal.Principal, readOnlyEmail);
                    }
                    catch (Exception exception)
                    {
                        throw VGTrace.TraceException(exception);
                    }
                }
            }

            // Save Mobile Number
            if (module is VGIIdentityModuleUserMobileNumber && identityInfoAccount.IsSupportedMobileNumber())
            {
                // Like email, a missing stored mobile number counts as "Undefine", so a first-time
                // value is logged and collected.
                string beforeMobileNumber = "Undefine";
                string currentMobileNumber = identityInfoAccount.GetMobileNumber();
                if (identityInfoBeforeModify.IsSupportedMobileNumber())
                {
                    beforeMobileNumber = identityInfoBeforeModify.GetMobileNumber();
                    beforeMobileNumber = identityInfoBeforeModify.GetMobileNumber();
                }

                if (beforeMobileNumber != currentMobileNumber)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("Mobile Number", currentMobileNumber, beforeMobileNumber));
                    identityBeforeModifyClaims.SetClaim(identityInfoAccount.GetMobileNumberClaim());
                }
            }

            // MFA Skip Until
            if (module is VGIIdentityModuleMFASupport && identityInfoAccount.IsSupportedMFASettings())
            {
                var skipUntilAccount = identityInfoAccount.GetMFASettingsClaim();
                // A missing MFA settings claim counts as DateTime.MinValue on both sides. Example:
                // both missing gives MinValue on each side, and no change is recorded.
                DateTime skipUntil = skipUntilAccount != null ? skipUntilAccount.MfASkipUntil : DateTime.MinValue;
                DateTime skipUntilBeforeModify = skipUntil;
                if (identityInfoBeforeModify != null && identityInfoBeforeModify.IsSupportedMFASettings())
                {
                    var skipUntilBefore = identityInfoBeforeModify.GetMFASettingsClaim();
                    skipUntilBeforeModify = skipUntilBefore != null ? skipUntilBefore.MfASkipUntil : DateTime.MinValue;
                }

                if (skipUntil != skipUntilBeforeModify)
                {
                    buffer.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("MFASkipUntil", skipUntil, skipUntilBeforeModify));
                    identityBeforeModifyClaims.SetClaim(skipUntilAccount);
                }
            }

            // Collected claims are moved only when the caller supplied a profile value collection
            // to receive them.
            if (0 < identityBeforeModifyClaims.Count && craftPrincipal.ProfileValues != null)
            {
                MoveClaimsToUserProfileValues(module, craftPrincipal.Principal, identityBeforeModifyClaims, craftPrincipal.ProfileValues);
            }

            if (craftPrincipal.ProfileValues != null && 0 < craftPrincipal.ProfileValues.Count)
            {
                // Only values marked IsChanged are saved; despite its name, the collection holds
                // the changed entries, not earlier ones.
                VGProfileValueCollection profileValuesBeforeModify = new VGProfileValueCollection(
                    craftPrincipal.ProfileValues.FindAll(x => x.IsChanged));

                if (0 < profileValuesBeforeModify.Count)
                {
                    bool profilePropertyChanged = false;
                    // The save appends its own change lines to the same buffer, so profile edits
                    // appear in the single log message.
                    SaveProfileOnUpdatePrincipal(module, profileValuesBeforeModify, craftPrincipal.Principal, true, out profilePropertyChanged, buffer);
                }
            }

            VGIPrincipalInformation result = null;
            // The repository id is written into the VG_ID claim when that claim is absent or its
            // IdentityId is empty. An existing non-empty IdentityId is left unchanged. The module
            // then updates the user before the repository write.
            if (module is VGIIdentityModuleUpdateUser)
            {
                VGIdentityIdReadOnlyClaim readOnlyClaim = new VGIdentityIdReadOnlyClaim();
                readOnlyClaim.IdentityId = craftPrincipal.Principal.RepositoryId;
                if (identityInfoAccount.ContainsKey("VG_ID"))
                {
                    if (string.IsNullOrEmpty(identityInfoAccount.Get<VGIdentityIdReadOnlyClaim>("VG_ID").IdentityId))
                    {
                        identityInfoAccount.SetClaim(readOnlyClaim);
                    }
                }
                else
                {
                    identityInfoAccount.SetClaim(readOnlyClaim);
                }

                ((VGIIdentityModuleUpdateUser)module).UpdateUser(craftPrincipal.Principal);
            }

            // Remove the claims that are not to be saved, then save.
            craftPrincipal.Principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

            // The repository write happens for every module, whether or not it supports
            // UpdateUser. The returned principal supplies the name and id for the log and for the
            // result.
            result = Controller.Connection.UpdatePrincipal(craftPrincipal.Principal);

            // The log message is never left empty; a fixed text stands in when no change line was
            // written.
            if (string.IsNullOrEmpty(buffer.ToString()))
            {
                buffer.AppendLine("No Information of the change");
            }
            // Profile values are read again after the save, so the logged attributes show stored
            // values rather than the caller's copy.
            VGProfileValueCollection profileValues = Controller.Connection.GetProfileValues(craftPrincipal.Principal.RepositoryId);
            List<VGLogEntryAttribute> vgAttributes = GetAttributesNeedToBeSaveInTheLog(profileValues);
            VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForUserModification(result.Name, result.RepositoryId,
                buffer.ToString(), vgAttributes);
            
            Controller.WriteLogCore(vgLogEntry, false);

            // The result pairs the stored principal with the caller's profile values and
            // operation, and it carries over both additional-information fields unchanged.
            VGCraftPrincipal finalCraftPrincipal = new VGCraftPrincipal(result, craftPrincipal.ProfileValues, craftPrincipal.Operation);
            finalCraftPrincipal.AdditionInformationToRuntime = craftPrincipal.AdditionInformationToRuntime;
            finalCraftPrincipal.AdditionInformationToController = craftPrincipal.AdditionInformationToController;

            return finalCraftPrincipal;
        }

        /// <summary>
        /// The action's Operation is cast to VGCustomModuleOperation and sent to the matching
        /// handler. Every handler returns the same action object with ModuleToRuntime filled in; an
        /// unlisted value throws.
        /// </summary>
        internal VGModuleAction MakeVGCustomModuleOperation(VGModuleAction vgModuleAction)
        {
            VGCustomModuleOperation moduleOperation = (VGCustomModuleOperation)vgModuleAction.Operation;
            switch (moduleOperation)
            {
                case VGCustomModuleOperation.ForcePassword:
                    return ForceResetPassword(vgModuleAction);
                case VGCustomModuleOperation.ChangePassword:
                    return ChangePassword(vgModuleAction);
                case VGCustomModuleOperation.GetPassword:
                    return GetPassword(vgModuleAction);
                case VGCustomModuleOperation.GetChangePasswordIdentifier:
                    return GetChangePasswordIdentifier(vgModuleAction);
                case VGCustomModuleOperation.ChangePasswordByRequestIdentifier:
                    return ChangePasswordByRequestIdentifier(vgModuleAction);
                case VGCustomModuleOperation.CheckNewPassword:
                    return CheckNewPassword(vgModuleAction);
                default:
                    throw new InvalidOperationException("This operation do not exist inside of VG System");
            }
        }

        /// <summary>
        /// Answers whether a candidate password would pass the password policy. The result is a
        /// bool placed in ModuleToRuntime. A missing UserId stays empty and is still passed through
        /// the module's id mapping. A failed principal lookup is traced and answered with false
        /// instead of throwing.
        /// </summary>
        private VGModuleAction CheckNewPassword(VGModuleAction vgModuleAction)
        {
            VGCraftFinderParams<VGCustomModuleOperation> moduleToRuntime = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;
            string userId = string.Empty;
            if (moduleToRuntime.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = moduleToRuntime.Get<string>(VGCraftFinderParamType.UserId);
            }

            string password = moduleToRuntime.Get<string>(VGCraftFinderParamType.String);
            VGIIdentityModule module = Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            // The module found by name is cast to the concrete VGIdentityModule class before
            // mapping the custom user id to the VG user id. A module of another class makes the
            // cast throw.
            userId = Controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);

            VGIPrincipalInformation principal = null;
            try
            {
                principal = _controller.Connection.GetPrincipal(userId);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                vgModuleAction.ModuleToRuntime = false;
                return vgModuleAction;
            }

            bool ok = ValidatePasswordAgainstPasswordPolicy(module, principal, password);
            vgModuleAction.ModuleToRuntime = ok;
            return vgModuleAction;
        }

        /// <summary>
        /// Modules without VGIIdentityModuleSupportedVGPasswordPolicy always pass. Otherwise the
        /// repository's policy is checked first. When history is enabled, a module with its own
        /// history check decides, and an exception there counts as failure because the flag stays
        /// false. Without such a check, the principal's history claim is searched over
        /// HistoryLength entries.
        /// </summary>
        private bool ValidatePasswordAgainstPasswordPolicy(VGIIdentityModule module, VGIPrincipalInformation principal, string password)
        {
            bool useMembership = module is VGIIdentityModuleSupportedVGPasswordPolicy;

            if (useMembership)
            {
                VGIRepositoryInformation repositoryInformation = _controller.Connection.GetRepositoryInformation();
                Authentication.VGPasswordPolicy passwordPolicy = new Authentication.VGPasswordPolicy(repositoryInformation.PasswordPolicy);
                if (!passwordPolicy.CheckPassword(password))
                    return false;

                if (passwordPolicy.EnablePasswordHistory)
                {
                    if (module is VGIIdentityModuleSupportedPasswordHistory)
                    {
                        bool canValidatePasswordWithoutGet = false;

                        try
                        {
                            canValidatePasswordWithoutGet = ((VGIIdentityModuleSupportedPasswordHistory)module).CheckPasswordHistory(principal, password);
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }

                        if (canValidatePasswordWithoutGet == false)
                            return false;
                    }
                    else
                    {
                        VGIdentityPasswordHistoryClaim pwdHsitory = null;
                        if (!principal.Claims.IsSupportedPasswordHistoryClaim())
                        {
                            pwdHsitory = new VGIdentityPasswordHistoryClaim();
                            // A missing history claim is created on the in-memory principal so the
                            // lookup below has one to read; this method does not save it.
                            principal.Claims.SetClaim(pwdHsitory);
                        }

                        pwdHsitory = principal.Claims.GetPasswordHistoryClaim();

                        // This branch returns directly, true when the password is not found within
                        // the configured history length.
                        if (!pwdHsitory.ContainsPassword(password, passwordPolicy.HistoryLength))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Issues a change-password request identifier. The module must support forced reset, and
        /// the UserId and Date parameters are both required. A new key and end date are stored in
        /// the user's change-password-request claim. The identifier built from that claim and the
        /// user id is put back into the same parameter object, which becomes ModuleToRuntime.
        /// </summary>
        private VGModuleAction GetChangePasswordIdentifier(VGModuleAction vgModuleAction)
        {
            VGIIdentityModule module = Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            if (!(module is VGIIdentityModuleForceResetPassword))
                throw new VGInvalidOperationException("The module do not support VGIIdentityModuleForcePassword");

            var userToRuntime = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;
            string userId = string.Empty;
            if (!userToRuntime.HasParam(VGCraftFinderParamType.UserId))
                throw new VGInvalidOperationException("The request don't contains the UserId parameter.");

            userId = userToRuntime.Get<string>(VGCraftFinderParamType.UserId);

            // MaxValue is only a placeholder; a request without a Date parameter throws, and
            // otherwise the given date replaces it.
            DateTime endDate = DateTime.MaxValue;
            if (!userToRuntime.HasParam(VGCraftFinderParamType.Date))
                throw new VGInvalidOperationException("The request don't contains the End Date parameter.");

            endDate = userToRuntime.Get<DateTime>(VGCraftFinderParamType.Date);

            VGIPrincipalInformation principal = _controller.Connection.GetPrincipal(userId);
            // The claim is created when it is missing, so the Get below always finds an entry
            // under "VG_ChangePasswordRequest".
            if (!principal.Claims.IsSupportedChangePasswordRequest())
                principal.Claims.SetClaim(new VGIdentityChangePasswordRequestClaim());

            VGIdentityChangePasswordRequestClaim changePasswordRequestClaim = principal.Claims.Get<VGIdentityChangePasswordRequestClaim>("VG_ChangePasswordRequest");
            changePasswordRequestClaim.EndDate = endDate;
            // Each call overwrites the key and end date, so an identifier issued earlier for this
            // user fails the key comparison in ChangePasswordByRequestIdentifier unless the new
            // random value happens to be equal.
            changePasswordRequestClaim.RequestKey = VGCommonHelper.GenerateRandomNumber(6);
            string requestIdentifier = changePasswordRequestClaim.GenerateRequestIdentifier(userId);
            // return the request identifier.
            userToRuntime.Set(VGCraftFinderSubParams.GetString(requestIdentifier));

            principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();
            // The update runs inside an opened connection and a transaction that is committed
            // right after it. If UpdatePrincipal throws, Commit is skipped and both are disposed
            // by the using blocks.
            using (VGICraftConnectionLink connection = Controller.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Controller.Connection.GetTransaction(connection))
                {
                    Controller.Connection.UpdatePrincipal(principal);
                    transaction.Commit();
                }
            }

            vgModuleAction.ModuleToRuntime = userToRuntime;
            return vgModuleAction;
        }

        /// <summary>
        /// Redeems an identifier made by GetChangePasswordIdentifier. Missing parameters or
        /// unreadable content throw. A user lookup failure, a missing claim, an expired request or
        /// a wrong key each return Failure combined with a specific flag. Only when all checks pass
        /// is the password forced through ForceResetPasswordCore. The module comes from the
        /// principal's own IdentityModuleName, not from the action's ModuleName.
        /// </summary>
        private VGModuleAction ChangePasswordByRequestIdentifier(VGModuleAction vgModuleAction)
        {
            var moduleToRuntime = (VGCraftFinderParams<VGCustomModuleOperation>)(vgModuleAction.RuntimeToModule);
            string requestIdentifier = string.Empty;
            if (!moduleToRuntime.HasParam(VGCraftFinderParamType.String))
                throw new VGInvalidOperationException("The request don't contains the request identifier parameter.");

            requestIdentifier = moduleToRuntime.Get<string>(VGCraftFinderParamType.String);

            string newPassword = string.Empty;
            if (!moduleToRuntime.HasParam(VGCraftFinderParamType.NewPassword))
                throw new VGInvalidOperationException("The request don't contains the new password parameter.");

            newPassword = moduleToRuntime.Get<string>(VGCraftFinderParamType.NewPassword);

            // Get KEy from request identifier:
            string decryptRequestIdentifier = VGDatabaseHelper.DecryptValue(requestIdentifier);
            // The decrypted text is read as a URL query string, and only the UserId and Key
            // entries are used. Example: text of the form UserId=42&Key=123 gives user id "42" and
            // key "123".
            System.Collections.Specialized.NameValueCollection querryString = System.Web.HttpUtility.ParseQueryString(decryptRequestIdentifier);
            if (!querryString.HasKeys())
                throw new VGInvalidOperationException("Could not found any parameter.");

            string userId = querryString.Get("UserId");
            if (string.IsNullOrWhiteSpace(userId))
                throw new VGInvalidOperationException("Could not found user id in parameter.");

            string requestKey = querryString.Get("Key");
            if (string.IsNullOrWhiteSpace(requestKey))
                throw new VGInvalidOperationException("Could not found key in parameter.");

            VGIPrincipalInformation principal = null;
            try
            {
                principal = _controller.Connection.GetPrincipal(userId);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;
                return vgModuleAction;
            }

            VGIIdentityModule module = Controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
            if (!(module is VGIIdentityModuleForceResetPassword))
                throw new InvalidOperationException("The module do not support VGIIdentityModuleForcePassword");

            if (!principal.Claims.IsSupportedChangePasswordRequest())
            {
                VGTrace.WriteWarning("Could't find the ChangePasswordRequest Claims inside the user '" + principal.Name + "' (id='" + userId + "')",
                    ClassName, nameof(ChangePasswordByRequestIdentifier));
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestNotExists;
                return vgModuleAction;
            }

            // Check if the request is expired:
            var changePasswordRequestClaim = principal.Claims.Get<VGIdentityChangePasswordRequestClaim>("VG_ChangePasswordRequest");
            // Time comes from the controller's GetNow, so expiry follows the controller's clock
            // rather than DateTime.Now directly.
            DateTime now = Controller.GetNow();          
            DateTime endDate = changePasswordRequestClaim.EndDate;

            // The comparison is strictly greater, so the request is still valid at the exact end
            // date. Example: end 10:00:00 accepts now 10:00:00 and rejects 10:00:01.
            if (now > endDate)
            {
                VGTrace.WriteWarning("Could't change the password as the time duration expired for the user '" + principal.Name + "' (id='" + userId + "')",
                    ClassName, nameof(ChangePasswordByRequestIdentifier));
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestExpired;
                return vgModuleAction;
            }

            // Expiry is tested before the key, so an expired request reports expiry even when its
            // key is also wrong. String inequality here is an ordinal, case-sensitive comparison.
            if (changePasswordRequestClaim.RequestKey != requestKey)
            {
                VGTrace.WriteWarning("Could't change the password as the key does not exists for the user '" + principal.Name + "' (id='" + userId + "')",
                    ClassName, nameof(ChangePasswordByRequestIdentifier));
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestKeyNotMatch;
                return vgModuleAction;
            }

            // The status from the forced reset is returned to the runtime unchanged, whether it
            // reports success or failure.
            VGPasswordModificationStatus passwordModificationInfo = ForceResetPasswordCore(module, principal, newPassword, true);

            vgModuleAction.ModuleToRuntime = passwordModificationInfo;
            return vgModuleAction;
        }
    }
}
