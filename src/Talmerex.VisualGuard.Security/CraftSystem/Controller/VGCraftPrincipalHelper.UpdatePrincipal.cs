/*
 * Updates a stored principal, runs password operations for identity modules, and copies user data
 * between identity claims, profile values and module attributes. UpdatePrincipal reloads the
 * stored claims and compares them with the incoming ones. It applies lock, approval and MFA
 * changes, runs the requested question-and-answer operation, mirrors changed name and contact
 * claims into profile values, saves changed profiles, lets the module update the user, then writes
 * the principal and a change log entry. MakeVGCustomModuleOperation sends a module action to one
 * of six password handlers; each reads parameters from RuntimeToModule and puts its status or
 * parameter set into ModuleToRuntime. The force-reset and change-password paths do the same claim
 * bookkeeping after a success and save the principal inside a repository transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.security;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using RVG = Talmerex.VisualGuard.Security.Common.VGCommonHelper;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal partial class VGCraftPrincipalHelper
    {
       
        /// <summary>
        /// Shorthand for the controller's identity module manager; the module lookup and the stored
        /// claim read in UpdatePrincipal both go through it.
        /// </summary>
        private VGIdentityModuleManager IdentityModuleManager
        {
            get{return this.Controller.IdentityModuleManager;}
        }
        /// <summary>
        /// Applies the edits carried by craftPrincipal to the stored principal. A feature is
        /// touched only when the principal's identity module implements the matching interface and
        /// the new claims support that value. If the lock, approve or question-and-answer step
        /// fails, the method returns early and nothing below is written. On success it returns a
        /// new VGCraftPrincipal built from the principal returned by the connection, keeping the
        /// caller's profile values, operation and both addition-information fields.
        /// </summary>
        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal craftPrincipal)
        {
            // The stored copy is read by repository id so the "original" values come from the
            // repository, not from the edited object; oriClaims is the baseline for every change
            // check below.
            VGIPrincipalInformation principal = Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);
            VGClaimSet oriClaims = IdentityModuleManager.GetIdentityInfo(principal);
            // One builder collects a line per changed property. It is passed by ref to SetApprove
            // and also to SaveProfileOnUpdatePrincipal, so every step adds to the same audit text
            // that is logged at the end.
            StringBuilder messageLog = new StringBuilder();

            VGIPrincipalInformation ipri = craftPrincipal.Principal;
            VGIIdentityModule identityModule = IdentityModuleManager.FindModuleByName(ipri.IdentityModuleName);


            // newClaims is the claim set of the incoming principal, so SetClaim calls on it (such
            // as the VG_ID claim below) change what gets saved. It keeps pointing at this claim
            // set even if SetLock or SetApprove hand back a different craftPrincipal.
            VGClaimSet newClaims = craftPrincipal.Principal.Claims;

            // When the stored claims have no lock value, isLock starts equal to the new value, so
            // no change is seen. For example, new lock true with unsupported stored lock gives
            // true == true, and SetLock is not called.
            if (identityModule is VGIIdentityModuleLockingSystem && newClaims.IsSupportedLock())
            {
                bool newLockValue = newClaims.GetIsLock();
                bool isLock = newLockValue;
                if (oriClaims.IsSupportedLock())
                {
                    isLock = oriClaims.GetIsLock();
                }

                // SetLock runs only on a real transition, such as stored false and new true.
                if (newLockValue != isLock)
                {
                    // A caller holding the Master Administrator role can't lock an account whose
                    // id is among the current runtime principal's user ids. Unlocking oneself is
                    // still allowed, because the check requires newLockValue to be true.
                    if (newLockValue && this.Controller.Administration.HasMasterRoleAdmin() && this.Controller.Runtime.Principal.GetAllUsersId().Contains(craftPrincipal.Principal.RepositoryId))
                    {
                        throw new VGAdministrationException("You can not lock yourself when you have 'Master Administrator' role !", VGAdministrationException.CodeError.NoAccess);
                    }

                    // The out argument is assigned by SetLock. The Success flag is tested bitwise,
                    // so a status that combines Success with other flags still counts as success,
                    // and any status without it stops the update here.
                    VGUserOperationStatus lockOperationStatus = VGUserOperationStatus.ErrorProvider;
                    craftPrincipal = this.SetLock(craftPrincipal, out lockOperationStatus);

                    if ((lockOperationStatus & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
                    {
                        return craftPrincipal;
                    }
                }
            }

            // Approval follows the same pattern as locking, but the self-protection check fires on
            // the opposite direction: removing approval (new value false) from one's own account
            // while holding the Master Administrator role.
            if (identityModule is VGIIdentityModuleApprovalSystem && newClaims.IsSupportedApproved())
            {
                bool newApproveValue = newClaims.GetIsApproved();
                bool isApproved = newApproveValue;
                if (oriClaims.IsSupportedApproved())
                {
                    isApproved = oriClaims.GetIsApproved();
                }
                if (newApproveValue != isApproved)
                {
                    if (!newApproveValue && this.Controller.Administration.HasMasterRoleAdmin() && this.Controller.Runtime.Principal.GetAllUsersId().Contains(craftPrincipal.Principal.RepositoryId))
                    {
                        throw new VGAdministrationException("You can not unapprove yourself when you have  'Master Administrator' role !", VGAdministrationException.CodeError.NoAccess);
                    }

                    VGUserOperationStatus approveOperationStatus = VGUserOperationStatus.ErrorProvider;
                    // SetApprove also receives messageLog by ref, so its own change lines end up
                    // in the final log entry.
                    craftPrincipal = this.SetApprove(craftPrincipal, out approveOperationStatus, ref messageLog);

                    if ((approveOperationStatus & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
                    {
                        return craftPrincipal;
                    }
                }
            }

            // MFA is changed directly on the principal's claims, with no module call and no early
            // return. If stored claims lack MFA support, isMFAenabled equals the new value and
            // nothing changes.
            if(identityModule is VGIIdentityModuleMultiFactorAuthentication && newClaims.IsSupportedMFA())
            {
                bool newMFAClaim = newClaims.GetIsMFAEnabled();
                bool isMFAenabled = newMFAClaim;
                if(oriClaims.IsSupportedMFA())
                {
                    isMFAenabled = oriClaims.GetIsMFAEnabled();
                }

                if (newMFAClaim!= isMFAenabled)
                {
                  

                    // The MFA-supported claim is added first when it is absent, so SetIsMFAEnabled
                    // has a claim to write into.
                    if (!craftPrincipal.Principal.Claims.IsSupportedMFA())
                    {
                        craftPrincipal.Principal.Claims.SetClaim(new VGIdentityMFASupportedClaim());
                    }

                    craftPrincipal.Principal.Claims.SetIsMFAEnabled(newMFAClaim);
                    // The log line uses the literal property label "MFAAllowed", with the new
                    // value before the old one, like the other change lines.
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("MFAAllowed", newMFAClaim, isMFAenabled));
                    

                }
            }



            // Only ChangeQuestionAndAnswer has its status checked; its failure stores the status
            // in AdditionInformationToRuntime and returns before any save. The by-credential
            // variant's result is taken as is, Undefine continues with the update, and any other
            // operation throws.
            switch (craftPrincipal.Operation)
            {
                case VGCraftPrincipal.VGCraftPrincipalOperation.ChangeQuestionAndAnswerByCredential:
                    craftPrincipal = ChangeQuestionAndAnswerByCredential(craftPrincipal);
                    break;
                case VGCraftPrincipal.VGCraftPrincipalOperation.ChangeQuestionAndAnswer:
                    
                    // Preset value; ChangeQuestionAndAnswer assigns the real status through the
                    // out argument.
                    VGPasswordQuestionAndAnswerModificationStatus status = VGPasswordQuestionAndAnswerModificationStatus.ProviderError;
                        
                     craftPrincipal = ChangeQuestionAndAnswer(craftPrincipal, out status);
                    if ((status & VGPasswordQuestionAndAnswerModificationStatus.Success) != VGPasswordQuestionAndAnswerModificationStatus.Success)
                    {
                        craftPrincipal.AdditionInformationToRuntime = status;
                        return craftPrincipal;
                    }
                    break;
                case VGCraftPrincipal.VGCraftPrincipalOperation.Undefine:
                    break;
                default:
                    throw new System.InvalidOperationException("The operation is not define");
            }

            // updatingClaims holds only the claims whose values really changed. Here it only
            // decides whether claims get mirrored into profile values.
            VGClaimSet updatingClaims = new VGClaimSet();


            // Each block below compares a new claim value with the stored one. When the stored
            // claims lack support, the original defaults to the new value and no change is
            // recorded. For example, stored comment "a" and new comment "b" add a log line and put
            // the comment claim into updatingClaims.
            if (identityModule is VGIIdentityModuleUserCommentInformation && newClaims.IsSupportedComment())
            {
                string newComment = newClaims.GetComment();
                string originalComment = newComment;
                if (oriClaims.IsSupportedComment())
                {
                    originalComment = oriClaims.GetComment();
                }

                if (originalComment != newComment)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserDescriptionPropertyText, newComment, originalComment));
                    updatingClaims.SetClaim(newClaims.GetCommentClaim());
                }
            }

            // Same pattern for first name: stored "Ann" and new "Anna" produce the line with new
            // "Anna" and old "Ann"; equal values add nothing.
            if (identityModule is VGIIdentityModuleUserFirstNameInformation && newClaims.IsSupportedFirstName())
            {
                string newFirstName = newClaims.GetFirstName();
                string originalFirstName = newFirstName;
                if (oriClaims.IsSupportedFirstName())
                {
                    originalFirstName = oriClaims.GetFirstName();
                }

                if (originalFirstName != newFirstName)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserFirstNamePropertyText, newFirstName, originalFirstName));
                    updatingClaims.SetClaim(newClaims.GetFirstNameClaim());
                }
            }
            // Same pattern for last name; the string comparison is ordinal, so a change of letter
            // case alone counts as a change.
            if (identityModule is VGIIdentityModuleUserLastNameInformation && newClaims.IsSupportedLastName())
            {
                string newLastName = newClaims.GetLastName();
                string originalLastName = newLastName;
                if (oriClaims.IsSupportedLastName())
                {
                    originalLastName = oriClaims.GetLastName();
                }

                if (originalLastName != newLastName)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserLastNamePropertyText, newLastName, originalLastName));
                    updatingClaims.SetClaim(newClaims.GetLastNameClaim());
                }
            }

            // Same pattern for title, using the title property label in the log line.
            if (identityModule is VGIIdentityModuleUserTitleInformation && newClaims.IsSupportedTitle())
            {
                string newTitle = newClaims.GetTitle();
                string originalTitle = newTitle;
                if (oriClaims.IsSupportedTitle())
                {
                    originalTitle = oriClaims.GetTitle();
                }

                if (originalTitle != newTitle)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserTitlePropertyText, newTitle, originalTitle));
                    updatingClaims.SetClaim(newClaims.GetTitleClaim());
                }

            }
           
            
            // Unlike the name fields, the original email defaults to the literal "Undefine" when
            // stored claims lack email. Any new email other than exactly that text is therefore
            // logged and queued as a change.
            if (identityModule is VGIIdentityModuleUserEmail && newClaims.IsSupportedEmail())
            {
                string originalEmail = "Undefine";
                string newEmail = newClaims.GetEmail();
                if (oriClaims.IsSupportedEmail())
                {
                    originalEmail = oriClaims.GetEmail();
                }

                if (originalEmail != newEmail)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserEmailPropertyText, newEmail, originalEmail));

                      updatingClaims.SetClaim(newClaims.GetEmailClaim());
                }

                // The uniqueness check runs whenever the repository's password policy requires
                // unique email, even when the email did not change. Any failure is rethrown
                // through VGTrace.TraceException and aborts the update before anything is saved.
                if (this.Controller.Repository.PasswordPolicy.RequiresUniqueEmail)
                {
                    try
                    {
                        // The email claim read from the new claims is what CheckUniqueEmail tests
                        // against the repository, together with the principal being edited.
                        VGIdentityEmailReadOnlyClaim claimEmail = (newClaims.GetEmailClaim());

                        this.CheckUniqueEmail(this.Controller.Connection, craftPrincipal.Principal, claimEmail);
                    }
                    catch (Exception ex)
                    {
                        throw VGTrace.TraceException(ex);
                    }

                }
            }

            // Mobile number uses the same "Undefine" default as email and the literal label
            // "Mobile Number"; no uniqueness check applies here.
            if (identityModule is VGIIdentityModuleUserMobileNumber && newClaims.IsSupportedMobileNumber())
            {
                string originalMobileNumber = "Undefine";
                string newMobileNumber = newClaims.GetMobileNumber();
                if (oriClaims.IsSupportedMobileNumber())
                {
                    originalMobileNumber = oriClaims.GetMobileNumber();
                }

                if (originalMobileNumber != newMobileNumber)
                {
                    messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue("Mobile Number", newMobileNumber, originalMobileNumber));

                    updatingClaims.SetClaim(newClaims.GetMobileNumberClaim());
                }
            }

            // Mirroring happens only when at least one claim changed and the caller supplied a
            // profile value collection. MoveClaimsToUserProfileValues writes each supported claim
            // value from the principal into that same collection.
            if (0 < updatingClaims.Count && craftPrincipal.ProfileValues != null)
            {
                //This is for claims to profile value...
                MoveClaimsToUserProfileValues(identityModule, craftPrincipal.Principal, updatingClaims, craftPrincipal.ProfileValues);

            }
            
            
            //Saving the profiles
            if (craftPrincipal.ProfileValues != null && 0 < craftPrincipal.ProfileValues.Count)
            {

                // Only entries flagged IsChanged are saved. If none are flagged, no profile save
                // takes place, even when the collection is not empty.
                VGProfileValueCollection changedProfileCollection = new VGProfileValueCollection(craftPrincipal.ProfileValues.FindAll(delegate (VGProfileValue x) { return x.IsChanged; }));

                if(0 < changedProfileCollection.Count)
                {
                    bool needToUpdatePrincipal = false;
                    // The profile save gets messageLog, so its own change lines join the audit
                    // text built above.
                    SaveProfileOnUpdatePrincipal(identityModule, changedProfileCollection, craftPrincipal.Principal, true, out needToUpdatePrincipal, messageLog);

                    

                }
            }


            // Stays null until the connection returns the saved principal below; the final result
            // and log entry are built from that returned object.
            VGIPrincipalInformation updatedPrincipal = null;
            // Before a module with its own UpdateUser is called, the claims must carry a VG_ID
            // claim holding the repository id. A missing claim or one with an empty id is
            // replaced, and an existing non-empty id is kept.
            if(identityModule is VGIIdentityModuleUpdateUser)
            {
                VGIdentityIdReadOnlyClaim claimId = new VGIdentityIdReadOnlyClaim();
                claimId.IdentityId = craftPrincipal.Principal.RepositoryId;
                if (newClaims.ContainsKey("VG_ID"))
                {
                    if (string.IsNullOrEmpty(newClaims.Get<VGIdentityIdReadOnlyClaim>("VG_ID").IdentityId))
                    {
                        newClaims.SetClaim(claimId);
                    }
                }
                else
                {
                    newClaims.SetClaim(claimId);
                }

                ((VGIIdentityModuleUpdateUser)identityModule).UpdateUser((craftPrincipal.Principal));
            }

            // Claims that must not be persisted are removed right before the connection write.
            // This happens after the module update, so the module still sees them.
            craftPrincipal.Principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();
            updatedPrincipal = Controller.Connection.UpdatePrincipal(craftPrincipal.Principal);
            // The log entry never carries an empty message; when no step recorded a change, a
            // fixed placeholder line is used.
            if (String.IsNullOrEmpty(messageLog.ToString()))
            {
                messageLog.AppendLine("No Information of the change");
            }
            // Profile values are re-read from the connection after the save, so the logged
            // attributes show what was stored, not the in-memory collection.
            VGProfileValueCollection processedProfileCollectionForLog = Controller.Connection.GetProfileValues(craftPrincipal.Principal.RepositoryId);
            List<VGLogEntryAttribute> attributesForLog = GetAttributesNeedToBeSaveInTheLog(processedProfileCollectionForLog);
            VGLogEntry entry = VGLogEntry.GetLogEntryForUserModification(updatedPrincipal.Name, updatedPrincipal.RepositoryId, messageLog.ToString(), attributesForLog);
            Controller.WriteLogCore(entry, false);

            return new VGCraftPrincipal(updatedPrincipal, craftPrincipal.ProfileValues, craftPrincipal.Operation)  { AdditionInformationToRuntime = craftPrincipal.AdditionInformationToRuntime, AdditionInformationToController = craftPrincipal.AdditionInformationToController };
        }

        /// <summary>
        /// Casts the action's Operation to VGCustomModuleOperation and calls the matching handler;
        /// any value not listed throws InvalidOperationException. Each handler expects
        /// RuntimeToModule to be a VGCraftFinderParams of that enum and answers through
        /// ModuleToRuntime.
        /// </summary>
        internal VGModuleAction MakeVGCustomModuleOperation(VGModuleAction vgModuleAction)
        {
            switch ((VGCustomModuleOperation)vgModuleAction.Operation)
            {
                case VGCustomModuleOperation.ForcePassword:
                    return this.ForceResetPassword(vgModuleAction);
                case VGCustomModuleOperation.ChangePassword:
                    return this.ChangePassword(vgModuleAction);
                case VGCustomModuleOperation.GetPassword:
                    return this.GetPassword(vgModuleAction);

                case VGCustomModuleOperation.GetChangePasswordIdentifier:
                return this.GetChangePasswordIdentifier(vgModuleAction);

                case VGCustomModuleOperation.ChangePasswordByRequestIdentifier:
                    return this.ChangePasswordByRequestIdentifier(vgModuleAction);

                case VGCustomModuleOperation.CheckNewPassword:
                    return this.CheckNewPassword(vgModuleAction);


                default:
                    throw new InvalidOperationException("This operation do not exist inside of VG System");
            }

        }

        /// <summary>
        /// Checks a proposed password without changing anything and puts a bool into
        /// ModuleToRuntime. The UserId parameter is optional, and an empty string is passed to the
        /// custom-id mapping when it is absent. The password comes from the String parameter, not
        /// NewPassword. If the principal can't be loaded, the result is false.
        /// </summary>
        private VGModuleAction CheckNewPassword(VGModuleAction vgModuleAction)
        {
            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId = string.Empty;

            if (cfp.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = cfp.Get<string>(VGCraftFinderParamType.UserId);
            }

            string newPassword = cfp.Get<string>(VGCraftFinderParamType.String);

            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);


            // Maps a module-specific user id to the repository id before the lookup; the same
            // mapping is used by ForceResetPassword and ChangePassword.
            userId = this.Controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);

            VGIPrincipalInformation principalInformation = null;

            try
            {
               principalInformation = _controller.Connection.GetPrincipal(userId);
            }
            catch (Exception x)
            {
                VGTrace.TraceException(x);
                vgModuleAction.ModuleToRuntime = false;
                return vgModuleAction;
            }

            bool passwordChekResult = ValidatePasswordAgainstPasswordPolicy(module, principalInformation, newPassword);

            vgModuleAction.ModuleToRuntime = passwordChekResult;
            return vgModuleAction;
        }
        /// <summary>
        /// Returns true when the module doesn't use the VG password policy. Otherwise the password
        /// must pass policy.CheckPassword, and when history is enabled it must also pass the
        /// module's own history check or the claim-based one. This method never saves, but it may
        /// attach an empty history claim to the principal in memory.
        /// </summary>
        private bool ValidatePasswordAgainstPasswordPolicy(VGIIdentityModule module, VGIPrincipalInformation principal, string password)
        {
            if (module is VGIIdentityModuleSupportedVGPasswordPolicy)
            {
                // The policy is built from the repository's stored password policy on every call,
                // so policy edits take effect without caching.
                VGPasswordPolicy policy = new VGPasswordPolicy(this._controller.Connection.GetRepositoryInformation().PasswordPolicy);
                if (!policy.CheckPassword(password))
                {
                    return false;
                }

                if (policy.EnablePasswordHistory)
                {
                    if (module is VGIIdentityModuleSupportedPasswordHistory)
                    {
                        bool hasPasswordHistory = false;

                        try
                        {
                            // True means the module accepted the password against its history. An
                            // exception leaves the value false, so a failing module check rejects
                            // the password instead of letting it through.
                            hasPasswordHistory = ((VGIIdentityModuleSupportedPasswordHistory)module).CheckPasswordHistory(principal, password);
                        }
                        catch (Exception e)
                        {
                            VGTrace.TraceException(e);
                        }

                        if (!hasPasswordHistory)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Without module support, history lives in a claim. A missing claim is
                        // attached first so GetPasswordHistoryClaim has one to return and a later
                        // save in ForceResetPasswordCore persists it.
                        VGIdentityPasswordHistoryClaim passwordHistory = null;
                        if (!principal.Claims.IsSupportedPasswordHistoryClaim())
                        {
                            passwordHistory = new VGIdentityPasswordHistoryClaim();
                            principal.Claims.SetClaim(passwordHistory);
                        }

                        passwordHistory = principal.Claims.GetPasswordHistoryClaim();

                        // Accepted only when the password is not among the entries
                        // ContainsPassword checks for the policy's HistoryLength; a match returns
                        // false.
                        if (!passwordHistory.ContainsPassword(password, policy.HistoryLength))
                        {
                            return true;
                        }

                        return false;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Creates a password change request for a user and returns its identifier. It requires a
        /// module with force-reset support plus UserId and Date parameters. It sets the request
        /// claim's end date and a new RequestKey, puts the generated identifier string into cfp,
        /// saves the principal, and returns cfp in ModuleToRuntime. Each call replaces the stored
        /// key, and ChangePasswordByRequestIdentifier accepts only a key equal to the stored one.
        /// </summary>
        private VGModuleAction GetChangePasswordIdentifier(VGModuleAction vgModuleAction)
        {
            if (!(this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName) is VGIIdentityModuleForceResetPassword))
            {
                throw new VGInvalidOperationException("The module do not support VGIIdentityModuleForcePassword");
            }

            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId = string.Empty;

            if (!cfp.HasParam(VGCraftFinderParamType.UserId))
            {
                throw new VGInvalidOperationException("The request don't contains the UserId parameter.");
            }

            userId = cfp.Get<string>(VGCraftFinderParamType.UserId);


            // The MaxValue start is always overwritten, because a missing Date parameter throws
            // before the assignment.
            DateTime endDate = DateTime.MaxValue;

            if (!cfp.HasParam(VGCraftFinderParamType.Date))
            {
                throw new VGInvalidOperationException("The request don't contains the End Date parameter.");
            }

            endDate = cfp.Get<DateTime>(VGCraftFinderParamType.Date);



            // The UserId here is used as the repository id directly; unlike the other handlers, no
            // custom-id mapping is applied.
            VGIPrincipalInformation principalInformation = _controller.Connection.GetPrincipal(userId);

            // The request claim is created when absent so the typed Get below finds it under
            // "VG_ChangePasswordRequest".
            if (!principalInformation.Claims.IsSupportedChangePasswordRequest())
            {
                principalInformation.Claims.SetClaim(new VGIdentityChangePasswordRequestClaim());
            }

            VGIdentityChangePasswordRequestClaim changePasswordClaim = principalInformation.Claims.Get<VGIdentityChangePasswordRequestClaim>("VG_ChangePasswordRequest");
            changePasswordClaim.EndDate = endDate;
            changePasswordClaim.RequestKey = RVG.GenerateRandomNumber(6);


            // The identifier is generated after the end date and key are set, so it is built from
            // the new values together with the user id.
            string base64Id = changePasswordClaim.GenerateRequestIdentifier(userId);

            // The identifier reaches the caller only through this string sub-parameter of cfp.
            cfp.Set(VGCraftFinderSubParams.GetString(base64Id));

            //Remove claims that are not to be saved
            principalInformation.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

            // The link is opened and the update runs inside a transaction that is committed only
            // after UpdatePrincipal returns; if the update throws, Commit is skipped and both
            // objects are disposed by their using blocks.
            using (VGICraftConnectionLink link = this.Controller.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Controller.Connection.GetTransaction(link))
                {
                    VGIPrincipalInformation principalCreated = this.Controller.Connection.UpdatePrincipal(principalInformation);
                    transaction.Commit();
                }
            }
            vgModuleAction.ModuleToRuntime = cfp;
            return vgModuleAction;
        }
        /// <summary>
        /// Changes a password using the identifier from GetChangePasswordIdentifier plus a new
        /// password. Missing parameters or fields throw. Lookup failure, a missing request claim,
        /// an expired request or a key mismatch return Failure combined with a specific flag.
        /// Otherwise it calls ForceResetPasswordCore with policy checking on, without the
        /// CanForcePassword or CheckUpdateUser steps of ForceResetPassword.
        /// </summary>
        private VGModuleAction ChangePasswordByRequestIdentifier(VGModuleAction vgModuleAction)
        {
            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string queryString = string.Empty;


            if (!cfp.HasParam(VGCraftFinderParamType.String))
            {
                throw new VGInvalidOperationException("The request don't contains the request identifier parameter.");
            }

            queryString = cfp.Get<string>(VGCraftFinderParamType.String);

            string newPassword = string.Empty;

            if (!cfp.HasParam(VGCraftFinderParamType.NewPassword))
            {
                throw new VGInvalidOperationException("The request don't contains the new password parameter.");
            }

            newPassword = cfp.Get<string>(VGCraftFinderParamType.NewPassword);


            // The identifier is decrypted and read as a query string. For example,
            // "UserId=abc&Key=123" gives two keys; a text with no key=value pairs makes HasKeys
            // false.
            string s = VGDatabaseHelper.DecryptValue(queryString);
            System.Collections.Specialized.NameValueCollection myCollection = System.Web.HttpUtility.ParseQueryString(s);

            if (!myCollection.HasKeys())
            {
                throw new VGInvalidOperationException("Could not found any parameter.");
            }



            string userId = myCollection.Get("UserId");
            if (string.IsNullOrWhiteSpace(userId))
            {
                throw new VGInvalidOperationException("Could not found user id in parameter.");
            }


            string key = myCollection.Get("Key");
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new VGInvalidOperationException("Could not found key in parameter.");
            }

            VGIPrincipalInformation principal;
            try
            {
                principal = _controller.Connection.GetPrincipal(userId);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);

                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;

                return vgModuleAction;


            }

            // The module comes from the principal's own IdentityModuleName, not from the action's
            // ModuleName, because the user is known only after decoding the identifier.
            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
            if (!(module is VGIIdentityModuleForceResetPassword))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleForcePassword");
            }

            if (!principal.Claims.IsSupportedChangePasswordRequest())
            {
                VGTrace.WriteWarning("Could't find the ChangePasswordRequest Claims inside the user '{0}' (id='{1}')", principal.Name, userId);

                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestNotExists;
                return vgModuleAction;
            }

            VGIdentityChangePasswordRequestClaim claim = principal.Claims.Get<VGIdentityChangePasswordRequestClaim>("VG_ChangePasswordRequest");

            // The request is rejected only when the controller's current time is strictly later
            // than EndDate; a time equal to EndDate is still accepted.
            if (this.Controller.GetNow() > claim.EndDate)
            {
                VGTrace.WriteWarning("Could't change the password as the time duration expired for the user '{0}' (id='{1}')", principal.Name, userId);

                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestExpired;
                return vgModuleAction;
            }


            // Plain string inequality, so the key must match exactly, including case.
            if (claim.RequestKey != key)
            {
                VGTrace.WriteWarning("Could't change the password as the key does not exists for the user '{0}' (id='{1}')", principal.Name, userId);

                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ChangePasswordRequestKeyNotMatch;
                return vgModuleAction;
            }

            // Passing true applies policy and history validation, and on success appends the
            // password to history and removes the request claim, so one identifier can't be used
            // for a second change.
            VGPasswordModificationStatus ffpStatus = this.ForceResetPasswordCore(module, principal, newPassword, true);
            vgModuleAction.ModuleToRuntime = ffpStatus;
            return vgModuleAction;
        }


        /// <summary>
        /// Administrator-driven reset. Without CanForcePassword the status is Failure alone, with
        /// no exception. The module must support force reset, the custom user id is mapped, and a
        /// failed lookup yields Failure with UserNotFound. The reset then runs without password
        /// policy or history checks, because checkPasswordPolicy keeps its default false.
        /// </summary>
        private VGModuleAction ForceResetPassword(VGModuleAction vgModuleAction)
        {
            
            if (!this.Controller.Administration.CanForcePassword())
            {
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure;
                return vgModuleAction;
            }

            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            if (!(module is VGIIdentityModuleForceResetPassword))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleForcePassword");
            }


            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId =  cfp.Get<string>(VGCraftFinderParamType.UserId);

            userId = _controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);


            string newPassword = cfp.Get<string>(VGCraftFinderParamType.NewPassword);

            VGIPrincipalInformation principal = null;
            try
            {
                principal = _controller.Connection.GetPrincipal(userId);

            }
            catch (Exception)
            {
                VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;
                vgModuleAction.ModuleToRuntime = status;
                return vgModuleAction;
            }

            VGPasswordModificationStatus result = this.CheckForceResetPassword(module, principal, newPassword);
            vgModuleAction.ModuleToRuntime = result;
            return vgModuleAction;
        }
        
        /// <summary>
        /// Runs Administration.CheckUpdateUser on the target principal before delegating, so the
        /// administration's update rules apply before any password changes.
        /// </summary>
        private VGPasswordModificationStatus CheckForceResetPassword(VGIIdentityModule module, VGIPrincipalInformation principal, string newPassword, bool checkPasswordPolicy=false)
        {
            this._controller.Administration.CheckUpdateUser(principal,false);

            return ForceResetPasswordCore(module, principal, newPassword, checkPasswordPolicy);
        }

        /// <summary>
        /// Shared reset step. The caller must pass a module implementing
        /// VGIIdentityModuleForceResetPassword, because it is cast without a check. A module
        /// exception gives Failure with UserNotFound and an invalid-attempt log entry. On success
        /// the claims are updated and saved. Any other status is logged as an invalid attempt and
        /// returned as the module gave it.
        /// </summary>
        private VGPasswordModificationStatus ForceResetPasswordCore(VGIIdentityModule module, VGIPrincipalInformation principal, string newPassword, bool checkPasswordPolicy = false)
        {
            VGIIdentityModuleForceResetPassword forceResetPasswordModule = (VGIIdentityModuleForceResetPassword)module;


            // With policy checking on, a rejected password returns before the module is called, so
            // nothing is changed or saved.
            if (checkPasswordPolicy)
            {
                if (!ValidatePasswordAgainstPasswordPolicy(module, principal, newPassword))
                {
                    return VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                }
            }

            VGPasswordModificationStatus result;
            try
            {
                result = forceResetPasswordModule.ForcePassword(principal, newPassword);
            }
            catch (Exception e)
            {

                VGTrace.TraceException(e);
                result = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;

                Controller.WriteLog(VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(principal.Claims.GetUserName(), principal.RepositoryId,result));
                return result;
            }


            // Success is read with HasFlag, so a status that combines Success with other flags
            // still takes this path.
            if (result.HasFlag(VGPasswordModificationStatus.Success))
            {
                // The change date comes from the controller's clock, the same clock the request
                // expiry check uses.
                DateTime currentDate = Controller.GetNow();
                if (!principal.Claims.IsSupportedLastPasswordChangedDate())
                {
                    principal.Claims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                }

                principal.Claims.SetLastPasswordChangedDate(currentDate);



                // Under the VG password policy a successful reset clears grace logins and
                // consecutive bad logins to 0. The attempt window start is set to
                // DateTime.MinValue converted to local time. Each claim is created first when
                // absent.
                if (module is VGIIdentityModuleSupportedVGPasswordPolicy)
                {
                    if (!principal.Claims.IsSupportedGraceLogin())
                    {
                        principal.Claims.SetClaim(new VGIdentityGraceLoginClaim());
                    }

                    principal.Claims.SetGraceLogin(0);

                    if (!principal.Claims.IsSupportedConsecutiveBadLoginCount())
                    {
                        principal.Claims.SetClaim(new VGIdentityConsecutiveBadLoginCountClaim());
                    }

                    principal.Claims.SetConsecutiveBadLoginCount(0);


                    if (!principal.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                    {
                        principal.Claims.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                    }

                    principal.Claims.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                }


                // When the module allows reading passwords back, the new password is stored in a
                // claim. Otherwise any stored password claim is removed, so GetPassword finds no
                // claim and returns an empty string rather than an older password.
                if (module is VGIIdentityModulePasswordStorage)
                {
                    if (((VGIIdentityModulePasswordStorage)module).AllowGetPassword)
                    {
                        if (!principal.Claims.IsSupportedPasswordStorage())
                        {
                            principal.Claims.SetClaim(new VGIdentityPasswordStorageClaim());
                        }

                        principal.Claims.SavePassword(newPassword);
                    }
                    else
                    {
                        if (principal.Claims.ContainsKey("VG_PasswordStorage"))
                        {
                            principal.Claims.Remove("VG_PasswordStorage");
                        }
                    }
                   
                }

                // Removing the request claim after a successful reset makes any earlier
                // change-password identifier for this user fail with
                // ChangePasswordRequestNotExists.
                if (principal.Claims.IsSupportedChangePasswordRequest())
                {
                    principal.Claims.Remove("VG_ChangePasswordRequest");
                }

                
                // The must-change flag is cleared only when the claim exists; no claim is added
                // for it.
                if (principal.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                {
                    principal.Claims.SetMustChangePasswordAtNextLogon(false);
                }

                // Claims that must not be persisted are removed before the transaction opens, so
                // the save below writes only storable claims.
                principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

                using (VGICraftConnectionLink link = Controller.Connection.GetConnection())
                {
                    link.Open();

                    using (VGRepositoryTransaction transaction = Controller.Connection.GetTransaction(link))
                    {

                        // History is appended only on the policy-checked path. When the history
                        // claim lookup returns null, nothing is recorded. The ForceResetPassword
                        // path passes false and records no history.
                        if (checkPasswordPolicy)
                        {
                            VGPasswordPolicy policy = new VGPasswordPolicy(Controller.Connection.GetRepositoryInformation().PasswordPolicy);

                            if (policy.EnablePasswordHistory)
                            {
                                VGIdentityPasswordHistoryClaim passwordHistory = principal.Claims.GetPasswordHistoryClaim();
                                if (passwordHistory != null)
                                {
                                    passwordHistory.AddPassword(newPassword, policy.HistoryLength);
                                    principal.Claims.SetPasswordHistoryClaim(passwordHistory);
                                }
                            }
                        }

                       



                        // The principal is saved and the password change is logged inside the
                        // transaction, before Commit.
                        Controller.Connection.UpdatePrincipal(principal);

                        LogPasswordChange(principal);

                        transaction.Commit();

                    }

                }
            }
            else
            {
                Controller.WriteLog(VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(principal.Claims.GetUserName(), principal.RepositoryId, result));
            }

            return result;
        }

        /// <summary>
        /// Returns the stored password of a user as an encrypted string sub-parameter. A missing
        /// UserId, a module without password storage, or storage with get disabled throw. A caller
        /// without CanGetPassword, or a principal with no password claim, gets an empty string
        /// instead. Reads of another user's password are logged.
        /// </summary>
        private VGModuleAction GetPassword(VGModuleAction vgModuleAction)
        {
            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId = string.Empty;

            if (cfp.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = cfp.Get<string>(VGCraftFinderParamType.UserId);
            }
            else
            {
                throw new InvalidOperationException("The request don't contains the UserId parameter.");
            }


            // The permission check comes before the module checks, so a caller without permission
            // gets an empty result even for modules that would throw.
            if (!this.Controller.Administration.CanGetPassword(userId))
            {
                VGTrace.WriteInfo("You need CanGetPassword permission to get the password.");
                cfp.Set(VGCraftFinderSubParams.GetString(string.Empty));
                vgModuleAction.ModuleToRuntime = cfp;
                return vgModuleAction;
            }

            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            if (!(module is VGIIdentityModulePasswordStorage))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleGetPassword");
            }

            if (!((VGIIdentityModulePasswordStorage)module).AllowGetPassword)
            {
                throw new InvalidOperationException("The module supports VGIIdentityModuleGetPassword, but the Get Password operation is disabled.");
            }

            VGIPrincipalInformation principal = this.Controller.Connection.GetPrincipal(userId);

            VGClaimSet claims = principal.Claims;
            if (!claims.ContainsKey("VG_PasswordStorage"))
            {
                VGTrace.WriteInfo(string.Format("Principal with Id: {0} does not contains Password Claim, so can not get the password", principal.RepositoryId));
                cfp.Set(VGCraftFinderSubParams.GetString(string.Empty));
                vgModuleAction.ModuleToRuntime = cfp;
                return vgModuleAction;
            }

            // A null stored value becomes an empty string, so GetStringEncrypted never receives
            // null.
            string passwordStorage = claims.GetPasswordStorage();
            if (passwordStorage == null)
            {
                passwordStorage = string.Empty;
            }

            cfp.Set(VGCraftFinderSubParams.GetStringEncrypted(passwordStorage));

            vgModuleAction.ModuleToRuntime = cfp;

            string currentUserId = Controller.Runtime.Principal.RepositoryId;
            // The comparison is culture-invariant, so it is case-sensitive: reading one's own
            // password writes no log entry, while any other id, including one differing only in
            // case, does.
            if (!currentUserId.Equals(userId, StringComparison.InvariantCulture))
            {
                VGLogEntry entry = VGLogEntry.GetLogEntryForGetPassword(currentUserId, userId);
                this.Controller.WriteLogCore(entry, false);
            }
            return vgModuleAction;
        }
        /// <summary>
        /// Changes a password using the old one. The user is taken from the first parameter
        /// present: UserId, then a credential resolved by the module, then an identity. Policy and
        /// history are checked before the module's ChangePassword. On success the claims are
        /// updated, lock changes and the password change are logged, and the principal is saved in
        /// a transaction. Other statuses are returned without saving.
        /// </summary>
        private VGModuleAction ChangePassword(VGModuleAction vgModuleAction)
        {
           VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(vgModuleAction.ModuleName);
            if (!(module is VGIIdentityModuleChangePassword))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleChangePassword");
            }

            VGCraftFinderParams<VGCustomModuleOperation> cfp = (VGCraftFinderParams<VGCustomModuleOperation>)vgModuleAction.RuntimeToModule;

            string userId = string.Empty;
            VGICredential credential = null;
            VGIIdentity identity = null;

            if (cfp.HasParam(VGCraftFinderParamType.UserId))
            {
                userId = cfp.Get<string>(VGCraftFinderParamType.UserId);
            }
            else if (cfp.HasParam(VGCraftFinderParamType.VGICredential))
            {
                credential = cfp.Get<VGICredential>(VGCraftFinderParamType.VGICredential);
            }
            else if (cfp.HasParam(VGCraftFinderParamType.IIdentity))
            {
                identity = cfp.Get<VGIIdentity>(VGCraftFinderParamType.IIdentity);
            }
            else
            {
                throw new InvalidOperationException("The vgRequets need to have UserId or  VGICredential");
            }

            // A credential can only be turned into a user id by a module implementing
            // VGIIdentityModuleGetUserIdByCredential; otherwise the request throws, and resolver
            // exceptions are rethrown through VGTrace.TraceException.
            if (credential != null)
            {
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

            // Only a VGOktaIdentity supplies a user id; any other identity type leaves userId
            // empty, and the lookup below then depends on how the mapping and the connection treat
            // an empty id.
            if(identity != null)
            {
                if(identity is VGOktaIdentity)
                {
                    userId = ((VGOktaIdentity)identity).UserId;
                }
            }

            string newPassword =  cfp.Get<string>(VGCraftFinderParamType.NewPassword);
            string oldPassword =  cfp.Get<string>(VGCraftFinderParamType.OldPassword);


            VGIIdentityModuleChangePassword changePasswordModule = (VGIIdentityModuleChangePassword)module;


            // The module's maximum length is checked first. For example, PasswordMaxLength 20 and
            // a 25-character password returns NewPasswordDoesNotPassValidation, without the
            // Failure flag that other rejections carry.
            if (changePasswordModule.PasswordMaxLength < newPassword.Length)
            {
                vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                return vgModuleAction;
            }



            bool isSupportVGPasswordPolicy = module is VGIIdentityModuleSupportedVGPasswordPolicy;



            userId = this.Controller.IdentityModuleManager.GetVGUseridFromCustomUserId((VGIdentityModule)module, userId);


            VGIPrincipalInformation principal = null;
            try
            {
                principal = this.Controller.Connection.GetPrincipal(userId);
                
            }
            catch (Exception)
            {
                VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;
                vgModuleAction.ModuleToRuntime = status;
                return vgModuleAction;
            }

            
           // The lock state is captured before the module call so the success path can tell
           // whether ChangePassword changed it on this principal object.
           bool oldLockStatus = principal.IsLocked;


            // Unlike ValidatePasswordAgainstPasswordPolicy, this path returns the detailed status
            // from CheckPassword. Claim-based history gets the new password added before the
            // module call; that change exists only in memory until the success path saves the
            // principal.
            if (isSupportVGPasswordPolicy)
            {
                VGPasswordPolicy policy = new VGPasswordPolicy(this._controller.Connection.GetRepositoryInformation().PasswordPolicy);
                VGPasswordModificationStatus status1 = VGPasswordModificationStatus.Failure;
                if (!policy.CheckPassword(newPassword, out status1))
                {
                    vgModuleAction.ModuleToRuntime = status1;
                    return vgModuleAction;
                }

                if (policy.EnablePasswordHistory)
                {
                    if (module is VGIIdentityModuleSupportedPasswordHistory)
                    {
                        this.GetCustomIdentityUseridFromVGUserId(module.ModuleName, userId);

                        bool hasPasswordHistory = false;

                        try
                        {
                            // True means the module accepted the new password against its history;
                            // an exception leaves false and the change is refused with
                            // PasswordHistoryDoesNotPassValidation.
                            hasPasswordHistory = ((VGIIdentityModuleSupportedPasswordHistory)module).CheckPasswordHistory(principal, newPassword);
                        }
                        catch (Exception e)
                        {
                            VGTrace.TraceException(e);
                        }

                        if (!hasPasswordHistory)
                        {
                            vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.PasswordHistoryDoesNotPassValidation;
                            return vgModuleAction;
                        }

                    }
                    else
                    {
                        VGIdentityPasswordHistoryClaim passwordHistory = null;
                        if (!principal.Claims.IsSupportedPasswordHistoryClaim())
                        {
                            passwordHistory = new VGIdentityPasswordHistoryClaim();
                            principal.Claims.SetClaim(passwordHistory);
                        }

                        passwordHistory = principal.Claims.GetPasswordHistoryClaim();

                        // A password already among the entries ContainsPassword checks for
                        // HistoryLength is refused; otherwise it is added to the claim at once.
                        if (!passwordHistory.ContainsPassword(newPassword, policy.HistoryLength))
                        {
                            passwordHistory.AddPassword(newPassword, policy.HistoryLength);
                            principal.Claims.SetPasswordHistoryClaim(passwordHistory);
                        }
                        else
                        {
                            vgModuleAction.ModuleToRuntime = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.PasswordHistoryDoesNotPassValidation;
                            return vgModuleAction;
                        }
                    }
                }
            }

            VGPasswordModificationStatus result;
            try
            {
                // The module checks the old password and performs the change; its status decides
                // everything below.
                result = changePasswordModule.ChangePassword(principal, oldPassword, newPassword);
            }
            catch (Exception e)
            {
                // A module exception is reported as Failure with UserNotFound and written to the
                // log as an invalid attempt; nothing is saved.
                VGTrace.TraceException(e);

                result = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound;

                this.Controller.WriteLog(VGLogEntry.GetLogEntryForInvalidChangePasswordAttempt(principal.Claims.GetUserName(), principal.RepositoryId, result));

                vgModuleAction.ModuleToRuntime = result;

                return vgModuleAction;
            }

            // Success is tested bitwise, so a status such as Success combined with
            // AccountIsLockedOut still takes this path. The bookkeeping matches
            // ForceResetPasswordCore, except that the change-password request claim is left in
            // place.
            if ((result & VGPasswordModificationStatus.Success) == VGPasswordModificationStatus.Success)
            {
                DateTime currentDate = this.Controller.GetNow();
                if (!principal.Claims.IsSupportedLastPasswordChangedDate())
                {
                    principal.Claims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                }

                principal.Claims.SetLastPasswordChangedDate(currentDate);



                if (principal.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                {
                    principal.Claims.SetMustChangePasswordAtNextLogon(false);
                }

                if (isSupportVGPasswordPolicy)
                {
                    if (!principal.Claims.IsSupportedGraceLogin())
                    {
                        principal.Claims.SetClaim(new VGIdentityGraceLoginClaim());
                    }

                    principal.Claims.SetGraceLogin(0);

                    if (!principal.Claims.IsSupportedConsecutiveBadLoginCount())
                    {
                        principal.Claims.SetClaim(new VGIdentityConsecutiveBadLoginCountClaim());
                    }

                    principal.Claims.SetConsecutiveBadLoginCount(0);


                    if (!principal.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                    {
                        principal.Claims.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                    }

                    principal.Claims.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                }


                if (module is VGIIdentityModulePasswordStorage)
                {
                    if (((VGIIdentityModulePasswordStorage)module).AllowGetPassword)
                    {
                        if (!principal.Claims.IsSupportedPasswordStorage())
                        {
                            principal.Claims.SetClaim(new VGIdentityPasswordStorageClaim());
                        }

                        principal.Claims.SavePassword(newPassword);
                    }
                    else
                    {
                        if (principal.Claims.ContainsKey("VG_PasswordStorage"))
                        {
                            principal.Claims.Remove("VG_PasswordStorage");
                        }
                    }

                }


                principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

                using (VGICraftConnectionLink link = this.Controller.Connection.GetConnection())
                {
                    link.Open();

                    using (VGRepositoryTransaction transaction = this.Controller.Connection.GetTransaction(link))
                    {
                        // A lock or unlock entry is written only when the status carries
                        // AccountIsLockedOut, the claims support locking, and IsLocked differs
                        // from the value captured before the module call.
                        bool logResult = (result & VGPasswordModificationStatus.AccountIsLockedOut) == VGPasswordModificationStatus.AccountIsLockedOut;

                        if (logResult && principal.Claims.IsSupportedLock() && oldLockStatus != principal.IsLocked)
                        {
                            // Profile values are read fresh so the lock entry carries the user's
                            // current profile attributes.
                            VGProfileValueCollection profileValues = this.Controller.Connection.GetProfileValues(principal.RepositoryId);
                            VGLogEntry entry = GetLogEntryForAccountLockOrUnlock(principal, profileValues);
                            if (entry != null)
                            {
                                this.Controller.WriteLog(entry);
                            }
                        }
                        // In this method the password change is logged before UpdatePrincipal,
                        // while ForceResetPasswordCore logs after it; both run before Commit.
                        LogPasswordChange(principal);





                        this.Controller.Connection.UpdatePrincipal(principal);

                        transaction.Commit();
                    }
                }
            }

            // A status without Success reaches the caller as the module returned it; nothing was
            // saved or logged for it here.
            vgModuleAction.ModuleToRuntime = result;

            return vgModuleAction;
        }

        /// <summary>
        /// Builds a password-modification entry from the user name claim and repository id and adds
        /// the user's claim data through SetUserLogDataVariables before writing it.
        /// </summary>
        private void LogPasswordChange(VGIPrincipalInformation principal)
        {
            VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForPasswordModification(principal.Claims.GetUserName(), principal.RepositoryId);
            this.SetUserLogDataVariables(vgLogEntry, principal.Claims);

            this.Controller.WriteLog(vgLogEntry);
        }
        /// <summary>
        /// Chooses the entry from the principal's current IsLocked value: locked gives an
        /// account-locked-out entry, otherwise an account-unlocked entry. A null profile collection
        /// is loaded from the connection first. Both branches return an entry.
        /// </summary>
        private VGLogEntry GetLogEntryForAccountLockOrUnlock(VGIPrincipalInformation pri, VGProfileValueCollection profileValues)
        {

            if (profileValues == null)
            {
                profileValues = this.Controller.Connection.GetProfileValues(pri.RepositoryId);
            }

            List<VGLogEntryAttribute> profileAttributesForLog = this.GetAttributesNeedToBeSaveInTheLog(profileValues);

            if (pri.IsLocked)
            {
                return VGLogEntry.GetLogEntryForAccountLockedOut(pri.Claims.GetUserName(), pri.RepositoryId, profileAttributesForLog);
            }
            return VGLogEntry.GetLogEntryForAccountUnlocked(pri.Claims.GetUserName(), pri.RepositoryId, profileAttributesForLog);
        }

        /// <summary>
        /// Copies five claim kinds (mobile, email, first name, last name, title, comment) into
        /// profile values when the module supports them and the principal's claims carry them. The
        /// matching attribute is the first one whose internal information type fits; none means
        /// that claim is skipped. An existing entry with that attribute id gets the new value,
        /// otherwise a new profile value is appended. Values come from principalInfo.Claims, so
        /// each supported claim is copied, not only the changed ones.
        /// </summary>
        internal void MoveClaimsToUserProfileValues(VGIIdentityModule module, VGIPrincipalInformation principalInfo, VGClaimSet claimsModify, VGProfileValueCollection changedProfileValues)
        {
            VGTrace.WriteVerbose("<VGCraftPrincipalHelper>MoveModuleAttributeValuesToUserProfileValues(VGIIdentityModule,List<VGModuleProfileSyncContainer>, VGIPrincipalInformation)");

            // All profile attributes are loaded in one call, from index 0 with int.MaxValue as the
            // count, so the type lookups below search the full list.
            VGCraftList<VGProfileAttributeInformation> allAttributes = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);

            if(module is VGIIdentityModuleUserMobileNumber && principalInfo.Claims.IsSupportedMobileNumber())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetMobileNumber());
                    }
                    else
                    {
                        // The new profile value takes data type, attribute id and property name
                        // from the attribute definition and the user id from the principal, so the
                        // profile save can store it for this user.
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetMobileNumber();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }

            if (module is VGIIdentityModuleUserEmail && principalInfo.Claims.IsSupportedEmail())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetEmail());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetEmail();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }

            if (module is VGIIdentityModuleUserFirstNameInformation && principalInfo.Claims.IsSupportedFirstName())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Firstname; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetFirstName());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetFirstName();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }

            if (module is VGIIdentityModuleUserLastNameInformation && principalInfo.Claims.IsSupportedLastName())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Lastname; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetLastName());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetLastName();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }

            if (module is VGIIdentityModuleUserTitleInformation && principalInfo.Claims.IsSupportedTitle())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Title; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetTitle());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetTitle();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }

            if (module is VGIIdentityModuleUserCommentInformation && principalInfo.Claims.IsSupportedComment())
            {
                VGProfileAttributeInformation profileAttributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Description; });

                if (profileAttributeInformation != null)
                {
                    if (changedProfileValues.Contains(profileAttributeInformation.Id))
                    {
                        changedProfileValues[profileAttributeInformation.Id].SetValue(principalInfo.Claims.GetComment());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = profileAttributeInformation.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetComment();
                        profileValue.PropertyAttributeId = profileAttributeInformation.Id;
                        profileValue.PropertyName = profileAttributeInformation.PropertyName;

                        changedProfileValues.Add(profileValue);
                    }
                }
            }
        } 

        /// <summary>
        /// Reverse of MoveClaimsToUserProfileValues: copies profile values into the principal's
        /// claims for the same five kinds. needToUpdatePrincipal turns true when any claim value
        /// differs. Only first and last name changes add log lines. Any exception is traced and
        /// swallowed, so the same principal object comes back with whatever changes were applied
        /// before it.
        /// </summary>
        internal VGIPrincipalInformation MoveUserProfileValuesToClaims(VGIPrincipalInformation principalInfo, VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, out bool needToUpdatePrincipal, ref StringBuilder messageLog)
        {
            VGClaimSet claims = principalInfo.Claims;

            needToUpdatePrincipal = false;
           
            VGCraftList<VGProfileAttributeInformation> allAttributes = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
            try
            {

                VGProfileAttributeInformation attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber; });
                if (attributeInformation != null && module is VGIIdentityModuleUserMobileNumber && claims.IsSupportedMobileNumber())
                {
                    if (vgProfileValueCollection.Contains(attributeInformation.Id))
                    {
                        // Convert.ToString turns a null profile value into an empty string. The
                        // comparison with Equals is ordinal and case-sensitive, so "ann" against
                        // "Ann" counts as a change.
                        string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);

                        if (!claims.GetMobileNumber().Equals(value))
                        {
                            claims.SetMobileNumber(value);
                            needToUpdatePrincipal = true;
                        }
                    }
                }


                // Email, names, title and comment put all conditions in one if; the mobile block
                // nests the Contains check, which has the same effect.
                attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress; });
                if (attributeInformation != null && module is VGIIdentityModuleUserEmail && claims.IsSupportedEmail() && vgProfileValueCollection.Contains(attributeInformation.Id))
                {

                    string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);

                    if (!claims.GetEmail().Equals(value))
                    {
                        claims.SetEmail(value);
                        needToUpdatePrincipal = true;
                    }
                }

                attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Firstname; });
                if (attributeInformation != null && module is VGIIdentityModuleUserFirstNameInformation && claims.IsSupportedFirstName() && vgProfileValueCollection.Contains(attributeInformation.Id))
                {
                    string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);
                    string originalFirstName = claims.GetFirstName();

                    if (!originalFirstName.Equals(value))
                    {
                        claims.SetFirstName(value);
                        needToUpdatePrincipal = true;
                        // The log line lists the new value before the original, matching the
                        // change lines written in UpdatePrincipal.
                        messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserFirstNamePropertyText, value, originalFirstName));
                    }
                }
                attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Lastname; });
                if (attributeInformation != null && module is VGIIdentityModuleUserLastNameInformation && claims.IsSupportedLastName() && vgProfileValueCollection.Contains(attributeInformation.Id))
                {
                    string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);
                    string originalLastName = claims.GetLastName();

                    if (!originalLastName.Equals(value))
                    {
                        claims.SetLastName(value);
                        needToUpdatePrincipal = true;
                        messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserLastNamePropertyText, value, originalLastName));
                    }
                }
                attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Title; });
                if (attributeInformation != null && module is VGIIdentityModuleUserTitleInformation && claims.IsSupportedTitle() && vgProfileValueCollection.Contains(attributeInformation.Id))
                {
                    string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);
                    if (!claims.GetTitle().Equals(value))
                    {
                        claims.SetTitle(value);
                        needToUpdatePrincipal = true;
                    }
                }

                attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.VGInternalInformationType == VGAttribute_InformationType.Description; });
                if (attributeInformation != null && module is VGIIdentityModuleUserCommentInformation && claims.IsSupportedComment() && vgProfileValueCollection.Contains(attributeInformation.Id))
                {
                    string value = Convert.ToString(vgProfileValueCollection[attributeInformation.Id].PropertyValue);
                    if (!claims.GetComment().Equals(value))
                    {
                        claims.SetComment(value);
                        needToUpdatePrincipal = true;
                    }
                }



            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return principalInfo;
        }

        /// <summary>
        /// Builds a new collection of profile values from module attribute values for the given
        /// user. Containers marked IsVGToADSync are skipped. Each remaining one must map to an
        /// existing profile attribute id, parse to its data type and pass its validation
        /// expression; failures are traced and skipped without throwing.
        /// </summary>
        internal VGProfileValueCollection MoveModuleAttributeValuesToUserProfileValues(VGIIdentityModule module, List<VGModuleProfileSyncContainer> moduleProfileSyncContainer, VGIPrincipalInformation user)
        {
            VGProfileValueCollection moduleAttributeValues = new VGProfileValueCollection();

            VGCraftList<VGProfileAttributeInformation> allAttributes = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
            foreach (VGModuleProfileSyncContainer modSync in moduleProfileSyncContainer)
            {
                if (!modSync.IsVGToADSync)
                {
                    VGProfileAttributeInformation attributeInformation = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.Id == modSync.VGProfileAttributeId; });

                    if (attributeInformation == null)
                    {
                        VGTrace.WriteInfo(string.Format("Invalid mapping identified, Could not find attribute in the table with id {0} ", modSync.VGProfileAttributeId));
                        continue;
                    }

                   
                        object newValue = modSync.ModuleProfileAttribute.PropertyValue;
                        // A null value, or one whose text is empty, is replaced by the attribute's
                        // default. For example, "" becomes DefaultValue before parsing and
                        // validation.
                        if (newValue == null || newValue.ToString() == string.Empty)
                        {
                            newValue = attributeInformation.DefaultValue;
                        }


                        if (!attributeInformation.ParseValue(newValue))
                        {
                            VGTrace.WriteInfo(string.Format("Could not save profile value for the attribute '{0}' due to unmatch data type.", attributeInformation.PropertyName));
                            continue;
                        }


                        try
                        {
                            // ValidateExpression reports failure by throwing; the exception is
                            // caught here and only that attribute is dropped.
                            attributeInformation.ValidateExpression(newValue);
                        }
                        catch (Exception)
                        {
                            VGTrace.WriteInfo(string.Format("Could not save profile value for the attribute '{0}' due to failed validation expression.", attributeInformation.PropertyName));
                            continue;
                        }


                        VGProfileValue profileValue = new VGProfileValue();

                        profileValue.PropertyDataType = attributeInformation.DataType;
                        profileValue.UserId = user.RepositoryId;

                        profileValue.PropertyValue = newValue;
                        profileValue.PropertyAttributeId = modSync.VGProfileAttributeId;
                        // The property name is taken from the module attribute, while the
                        // attribute id comes from the mapping.
                        profileValue.PropertyName = modSync.ModuleProfileAttribute.PropertyName;

                        moduleAttributeValues.Add(profileValue);


                   
                }
            }

            return moduleAttributeValues;
        }

        /// <summary>
        /// Pushes profile values to a module that implements VGIModuleSetProfileSyncManager, using
        /// the module's mapped attributes. For each mapping present in the collection, the value
        /// with GroupId equal to Guid.Empty is sent unless the module attribute is missing or
        /// read-only. Values that the module marks IsChanged are written back into the caller's
        /// collection.
        /// </summary>
        internal void MoveUserProfileValuesToModuleAttributeValues(VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, VGIPrincipalInformation user)
        {
            if (module is VGIModuleSetProfileSyncManager)
            {
                List<VGModuleMappedProfileInformation> moduleMappedProfiles = this.Controller.ModuleHelper.GetAllModuleProfileMappedAttributes(module.ModuleName);
                List<VGIdentityModuleProfileAttribute> allModuleAttributes = this.Controller.ModuleHelper.GetAllModuleProfileAttributes(module.ModuleName);


                if (moduleMappedProfiles != null && 0 < moduleMappedProfiles.Count)
                {
                    VGModuleProfileSyncValueCollection vgModuleSyncValueCollection = new VGModuleProfileSyncValueCollection(moduleMappedProfiles.Count);


                    foreach (VGModuleMappedProfileInformation moduleMappedProfile in moduleMappedProfiles)
                    {
                        if (vgProfileValueCollection.Contains(moduleMappedProfile.VGProfileAttributeId))
                        {
                            // Contains only shows that the attribute id occurs; the Find also
                            // requires GroupId to be Guid.Empty, and no such entry means the
                            // mapping is skipped.
                            VGProfileValue value = vgProfileValueCollection.Find(delegate (VGProfileValue x) { return x.PropertyAttributeId == moduleMappedProfile.VGProfileAttributeId && x.GroupId == Guid.Empty; });
                            if (value == null)
                            {
                                continue;
                            }
                            VGIdentityModuleProfileAttribute moduleAttribute = allModuleAttributes.Find(delegate (VGIdentityModuleProfileAttribute x) { return x.Id == moduleMappedProfile.ModuleProfileAttributeId; });

                            if (moduleAttribute == null)
                            {
                                VGTrace.WriteInfo("Module Profile Attribute couldn't be found and can not be sent to module to set.");
                                continue;
                            }

                            if (moduleAttribute.IsReadOnly)
                            {
                                VGTrace.WriteInfo(string.Format("Module Profile Attribute '{0}' is read only and can not be sent to module to set.", moduleAttribute.ModuleName));
                                continue;
                            }

                            // Each value is sent with IsChanged false, so any true flag in the
                            // result comes from the module.
                            vgModuleSyncValueCollection.Add(new VGModuleProfileSyncValue() { VGProfileAttributeId = moduleMappedProfile.VGProfileAttributeId, ProfileValueId = value.Id, PropertyId = moduleMappedProfile.ModuleProfileAttributeId, PropertyName = value.PropertyName, PropertyValue = value.PropertyValue, IsChanged = false });

                        }

                    }

                    // Only values the module flagged as changed are kept for copying back.
                    List<VGModuleProfileSyncValue> resultValues = this.Controller.IdentityModuleManager.SetModuleProfileValues(user, module, vgModuleSyncValueCollection).FindAll(delegate (VGModuleProfileSyncValue X) { return X.IsChanged; });

                    if (0 < resultValues.Count)
                    {
                        foreach (VGModuleProfileSyncValue newChangedValue in resultValues)
                        {
                            // A returned value is matched back by both profile value id and
                            // attribute id; no match means it is not applied.
                            VGProfileValue newValue = vgProfileValueCollection.Find(delegate (VGProfileValue X) { return (X.Id == newChangedValue.ProfileValueId && X.PropertyAttributeId == newChangedValue.VGProfileAttributeId); });
                            if (newValue != null)
                            {
                                newValue.PropertyValue = newChangedValue.PropertyValue;
                            }

                        }
                    }
                }
            }
        }
    }
}
