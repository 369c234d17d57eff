using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.IdentityModule;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Member ship instance.
    /// </summary>
    public sealed partial class VGMembershipInstance
    {
        #region Public Methods

        /// <summary>
        /// Gets the password question of the specified user.
        /// </summary>
        /// <param name="credential">Credential (username, password, repositoryName).</param>
        /// <returns>The password question of the user.</returns>
        public string GetPasswordQuestion(VGICredential credential)
        {
            VGArgumentValidation.CheckForNullReference(credential, "credential");
            VGCraftFinderParams<VGCraftFinderParamType> paramsCustomCredential = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramsCustomCredential.Set(VGCraftFinderSubParams.GetCredential(credential));
            VGCraftCustomAction<VGCraftCustomActionUser> action = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.GetPasswordQuestion, paramsCustomCredential);
            VGICraftCustomAction<VGCraftCustomActionUser> actionOut = this.Runtime.CraftSystem.MakeCustomActionUser(action);
            return actionOut.ParamsReturn.Get<string>(VGCraftFinderParamType.String);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="username">Login of the user.</param>
        /// <param name="answer">The change password answer question.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="passwordConfirmation">Password confirmation.</param>
        /// <returns>VGPasswordModification Status.</returns>
        public VGPasswordModificationState ChangePasswordByAnswer(string username, string answer, string newPassword, string passwordConfirmation)
        {
            // The bare username is wrapped in an empty credential that is always in VisualGuard
            // authentication mode, whatever mode the stored user uses.
            VGICredential emptyCredential = _GetEmptyCredential(username, VGAuthenticationMode.VisualGuard);
            return ChangePasswordByAnswer(emptyCredential, answer, newPassword, passwordConfirmation);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="user">User information.</param>
        /// <param name="answer">The change password answer question.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="passwordConfirmation">Password confirmation.</param>
        /// <returns>VGPasswordModification Status.</returns>
        public VGPasswordModificationState ChangePasswordByAnswer(VGMembershipUser user, string answer, string newPassword, string passwordConfirmation)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // A user with no repository id cannot be addressed in the store, so UserNotFound is
            // returned instead of sending a request.
            if (user.RepositoryId == null)
            {
                return new VGPasswordModificationState(VGPasswordModificationStatus.UserNotFound);
            }

            VGICredential emptyCredential = _GetEmptyCredential(user.RepositoryId, user.AuthenticationMode);

            return ChangePasswordByAnswer(emptyCredential, answer, newPassword, passwordConfirmation);
        }

        /// <summary>
        /// Changes the password by answer.
        /// </summary>
        /// <param name="emptyCredential">The empty credential.</param>
        /// <param name="answer">The answer.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="passwordConfirmation">The password confirmation.</param>
        /// <returns></returns>
        public VGPasswordModificationState ChangePasswordByAnswer(VGICredential emptyCredential, string answer,
            string newPassword, string passwordConfirmation)
        {
            VGArgumentValidation.CheckForNullReference(emptyCredential, "emptyCredential");
            VGArgumentValidation.CheckForNullReference(answer, "answer");
            VGArgumentValidation.CheckForNullReference(newPassword, "newPassword");
            VGArgumentValidation.CheckForNullReference(passwordConfirmation, "passwordConfirmation");

            // Only this answer-based path trims both passwords before comparing them. The other
            // ChangePassword overloads compare and send the values exactly as given, so leading or
            // trailing spaces count there.
            newPassword = newPassword.Trim();
            passwordConfirmation = passwordConfirmation.Trim();

            if (!newPassword.Equals(passwordConfirmation))
            {
                // This mismatch status carries the Failure bit, like the mismatch results of the
                // ChangePassword overloads.
                return new VGPasswordModificationState(
                    VGPasswordModificationStatus.Failure
                    | VGPasswordModificationStatus.PasswordConfirmationDoesNotMatch);
            }

            VGCraftFinderParams<VGCraftFinderParamType> paramsCustomCredential = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramsCustomCredential.Set(VGCraftFinderSubParams.GetCredential(emptyCredential));
            paramsCustomCredential.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
            // The answer goes in as an encrypted-string parameter, while the passwords go in as
            // plain new-password parameters.
            paramsCustomCredential.Set(VGCraftFinderSubParams.GetStringEncrypted(answer));
            VGCraftCustomAction<VGCraftCustomActionUser> actionGetPasswordQuestion = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.ChangePasswordByAnswer, paramsCustomCredential);
            VGICraftCustomAction<VGCraftCustomActionUser> actionOut = this.Runtime.CraftSystem.MakeCustomActionUser(actionGetPasswordQuestion);
            VGPasswordModificationStatus ret = actionOut.ParamsReturn.Get<VGPasswordModificationStatus>(VGCraftFinderParamType.VGPasswordModificationStatus);

            return new VGPasswordModificationState(ret);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns>
        /// A System.Boolean value indicating whether the password was updated successfully.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">username, old password or new password is null.</exception>
        /// <exception cref="T:System.ArgumentException">username, old password or new password is an empty string ("") or, the length of the username or passwords exceed the maximum length allowed.</exception>
        public bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            if (username != null)
            {
                username = username.Trim();
            }

            List<Char> invalidChar = new List<Char>(VGMembershipUser.DefaultInvalidCharsForName);
            invalidChar.Remove('\\');
            // The username is limited to 64 characters and both passwords to 64 as well. A null
            // username reaches this check untrimmed, and the check decides what happens with it.
            VGArgumentValidation.CheckNameValidity(username, 64, invalidChar.ToArray(), "username");
            VGArgumentValidation.CheckForLength(oldPassword, 64, "oldPassword", false, true);
            VGArgumentValidation.CheckForLength(newPassword, 64, "newPassword", false, true);

            // The new password is passed as its own confirmation, so the confirmation mismatch
            // branch can never be taken from this overload.
            VGPasswordModificationState modification = ChangePassword(username, oldPassword, newPassword, newPassword);
            VGPasswordModificationStatus status = modification.Status;
            // Failure is treated as a flag. Any status that carries the Failure bit, whatever
            // other bits it has, maps to false, and every other status maps to true.
            if ((status & VGPasswordModificationStatus.Failure) == VGPasswordModificationStatus.Failure)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="user">User information.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="passwordConfirmation">The password confirmation.</param>
        /// <returns>VGPasswordModification Status.</returns>
        public VGPasswordModificationState ChangePassword(VGMembershipUser user, string oldPassword,
            string newPassword, string passwordConfirmation)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(oldPassword, "oldPassword");

            VGArgumentValidation.CheckForNullReference(newPassword, "newPassword");

            VGArgumentValidation.CheckForNullReference(passwordConfirmation, "passwordConfirmation");

            // The length limit comes from the user's store rather than the fixed 64 used by the
            // string overloads. Both the new password and the confirmation are checked so the
            // limit error names the parameter that is too long.
            int maxlenght = MemberShipUserSupported.GetPasswordMaxlength(user);

            if (newPassword.Length > maxlenght)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong("newPassword", maxlenght), "newPassword");

            }

            if (passwordConfirmation.Length > maxlenght)
            {
                throw new ArgumentException(
                    SR.ExceptionParameterTooLong("passwordConfirmation", maxlenght), "passwordConfirmation"
                    );
            }

            if (!newPassword.Equals(passwordConfirmation))
            {
                return new VGPasswordModificationState(
                    VGPasswordModificationStatus.Failure
                    | VGPasswordModificationStatus.PasswordConfirmationDoesNotMatch);
            }

            VGPasswordModificationStatus ret;

            VGValidatePasswordEventArgs eventArg = new VGValidatePasswordEventArgs(user.UserName, newPassword, false);

            OnValidatingPassword(this, eventArg);

            // A handler that cancels and sets FailureInformation makes that exception propagate to
            // the caller. A handler that cancels without it produces a
            // NewPasswordDoesNotPassValidation status.
            if (eventArg.Cancel)
            {
                if (eventArg.FailureInformation != null)
                {
                    throw eventArg.FailureInformation;
                }

                ret = VGPasswordModificationStatus.Failure
                      | VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
            }
            else
            {
                // Module calls for a password change are serialized on the runtime object, so
                // concurrent changes through the same runtime never reach the module at the same
                // time.
                lock (this.Runtime)
                {
                    string moduleName = user.IdentityInformation.ModuleName;

                    VGModuleAction o = new VGModuleAction(VGModuleType.Identity, moduleName,
                                                          VGCustomModuleOperation.ChangePassword);
                    VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.ChangePassword);
                    p.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
                    p.Set(VGCraftFinderSubParams.GetOldPassword(oldPassword));
                    p.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));
                    o.RuntimeToModule = p;

                    VGModuleAction r = this.Runtime.CraftSystem.MakeCustomModuleAction(o);
                    // The module returns the status object itself, which is cast straight to the
                    // status enum.
                    ret = (VGPasswordModificationStatus)r.ModuleToRuntime;
                }
            }

            // Every outcome is traced, including success, using the flags format such as "Failure,
            // PasswordConfirmationDoesNotMatch".
            VGTrace.WriteLineIf(VGTrace.TraceWarning, SR.TracePasswordModification(user.UserName, ret.ToString("F")));

            return new VGPasswordModificationState(ret);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="passwordConfirmation">The password confirmation.</param>
        /// <returns></returns>
        /// <exception cref="VGInvalidOperationException">
        /// Occurs when no module identity is found.
        /// </exception>
        public VGPasswordModificationState ChangePassword(IIdentity identity, string oldPassword, string newPassword, string passwordConfirmation)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            VGArgumentValidation.CheckForNullReference(oldPassword, "oldPassword");
            VGArgumentValidation.CheckForNullReference(newPassword, "newPassword");
            VGArgumentValidation.CheckForNullReference(passwordConfirmation, "passwordConfirmation");

            if (!newPassword.Equals(passwordConfirmation))
            {
                return new VGPasswordModificationState(VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.PasswordConfirmationDoesNotMatch);
            }

            // Validation runs before the module lookup, so an invalid password is reported without
            // requiring a module for the identity.
            VGPasswordModificationStatus validationStatus = ChangePasswordValidation(identity.Name, newPassword, false);
            if (validationStatus == VGPasswordModificationStatus.Success)
            {
                // The module lookup works on VGIIdentity, so any other IIdentity is wrapped first.
                if (!(identity is VGIIdentity))
                {
                    identity = new VGIdentity(identity);
                }
                VGIdentityModule module = this.Runtime.ModuleManager.GetModuleByIdentity(identity);

                // A missing module is an error here, not a status, because there is nowhere to
                // send the change.
                if(module == null)
                {
                    throw new VGInvalidOperationException("Could not find module by identity");
                }

                string moduleName = module.ModuleName;

                lock (this.Runtime)
                {
                    VGModuleAction m = new VGModuleAction(VGModuleType.Identity, moduleName,
                                                          VGCustomModuleOperation.ChangePassword);
                    VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.ChangePassword);
                    p.Set(VGCraftFinderSubParams.GetOldPassword(oldPassword));
                    p.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
                    p.Set(VGCraftFinderSubParams.GetIdentity(identity));
                    m.RuntimeToModule = p;

                    VGModuleAction r = this.Runtime.CraftSystem.MakeCustomModuleAction(m);
                    validationStatus = (VGPasswordModificationStatus)r.ModuleToRuntime;
                }
            }

            return new VGPasswordModificationState(validationStatus);
        }

        /// <summary>
        /// Changes the password for a specified user.
        /// </summary>
        /// <param name="credential">Credential (username, password, repositoryName).</param>
        /// <param name="oldPassword">No-empty string that contains the current password of the user.</param>
        /// <param name="newPassword">No-empty string that specifies the new password.</param>
        /// <param name="passwordConfirmation">String that specifies the password confirmation</param>
        /// <returns>The state of the password modification.</returns>
        public VGPasswordModificationState ChangePassword(VGICredential credential, string oldPassword, string newPassword, string passwordConfirmation)
        {
            VGArgumentValidation.CheckForNullReference(credential, "credential");
            VGArgumentValidation.CheckForNullReference(oldPassword, "oldPassword");

            VGArgumentValidation.CheckForNullReference(newPassword, "newPassword");

            VGArgumentValidation.CheckForNullReference(passwordConfirmation, "passwordConfirmation");

            // This overload runs no validating event, so handlers of OnValidatingPassword never
            // see passwords changed through a credential.
            if (!newPassword.Equals(passwordConfirmation))
            {
                return new VGPasswordModificationState(
                    VGPasswordModificationStatus.Failure
                    | VGPasswordModificationStatus.PasswordConfirmationDoesNotMatch);
            }
            VGPasswordModificationStatus ret;
            lock (this.Runtime)
            {
                VGModuleAction o = new VGModuleAction(VGModuleType.Identity, credential.VGModuleName, VGCustomModuleOperation.ChangePassword);
                VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.ChangePassword);
                p.Set(VGCraftFinderSubParams.GetOldPassword(oldPassword));
                p.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
                p.Set(VGCraftFinderSubParams.GetCredential(credential));
                o.RuntimeToModule = p;
                VGModuleAction r = this.Runtime.CraftSystem.MakeCustomModuleAction(o);
                ret = (VGPasswordModificationStatus)r.ModuleToRuntime;

            }

            return new VGPasswordModificationState(ret);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="username">No-empty string that contains the name of the user whose password is to be updated.</param>
        /// <param name="oldPassword">No-empty string that contains the current password of the user.</param>
        /// <param name="newPassword">No-empty string that specifies the new password.</param>
        /// <param name="passwordConfirmation">String that specifies the password confirmation</param>
        /// <returns>The state of the password modification.</returns>
        public VGPasswordModificationState ChangePassword(string username, string oldPassword, string newPassword, string passwordConfirmation)
        {
            if (username != null)
            {
                username = username.Trim();
            }

            List<Char> invalidChar = new List<Char>(VGMembershipUser.DefaultInvalidCharsForName);
            invalidChar.Remove('\\');
            VGArgumentValidation.CheckNameValidity(username, 64, invalidChar.ToArray(), "username");
            VGArgumentValidation.CheckForLength(oldPassword, 64, "oldPassword", false, true);
            VGArgumentValidation.CheckForLength(newPassword, 64, "newPassword", false, true);

            // A transient user is built from the name alone, stamped with the current UTC time, so
            // the user overload can find the identity module without loading the user first. Its
            // passwordConfirmation parameter is not length or null checked before being passed on.
            VGPrincipalInformation principalInformation = new VGPrincipalInformation(username, DateTime.UtcNow);
            VGMembershipUser user = new VGMembershipUser(this.Runtime, new VGCraftPrincipal(principalInformation));

            return ChangePassword(user, oldPassword, newPassword, passwordConfirmation);
        }

        /// <summary>
        /// Changes the password validation.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="isNewUser">if set to <c>true</c> [is new user].</param>
        /// <returns></returns>
        private VGPasswordModificationStatus ChangePasswordValidation(string userName, string newPassword, bool isNewUser)
        {
            VGPasswordModificationStatus status = VGPasswordModificationStatus.Success;

            VGValidatePasswordEventArgs args = new VGValidatePasswordEventArgs(userName, newPassword, isNewUser);
            OnValidatingPassword(this, args);

            if (args.Cancel)
            {
                if (args.FailureInformation != null)
                {
                    throw args.FailureInformation;
                }
                status = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
            }

            return status;
        }

        /// <summary>
        /// Unlocks (that is, enables access to) a specified user's account.
        /// </summary>
        /// <param name="user">User account information.</param>
        /// <returns>
        /// true if the specified user was successfully unlocked; othwewise, false.
        /// </returns>
        public bool UnlockUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // A store that cannot lock accounts reports false and leaves the user untouched.
            if (!user.IdentityInformation.IsSupportedLock())
            {
                return false;
            }

            user.IdentityInformation.SetIsLock(false);

            // The lock state is saved by rebuilding the principal with the Undefine operation and
            // a null second argument. The result from the store is then refreshed into the user
            // object so it matches what was persisted.
            VGCraftPrincipal principalToUpdate = new VGCraftPrincipal(user.Principal, null, VGCraftPrincipal.VGCraftPrincipalOperation.Undefine);

            VGCraftPrincipal principal = this.Runtime.CraftSystem.UpdatePrincipal(principalToUpdate);

            user.Refresh(principal);

            return true;
        }

        /// <summary>
        /// Unlocks (that is, enables access to) a specified user's account.
        /// </summary>
        /// <param name="username">No-empty string that contains the name of the user to be to be updated.</param>
        /// <returns>
        /// True if the specified user was successfully unlocked; othwewise, false.
        /// </returns>
        public bool UnlockUser(string username)
        {
            VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

            VGMembershipUser user = this.GetUser(username);

            return UnlockUser(user);
        }

        /// <summary>
        /// Locks a specified user's account.
        /// </summary>
        /// <param name="user"></param>
        /// <returns>True if the specified user was successfully locked; othwewise, false.</returns>
        public bool LockUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            if (!user.IdentityInformation.IsSupportedLock())
            {
                return false;
            }

            // A lock needs a connected principal, and a user may never lock their own account.
            // Both of these cases report false rather than throw.
            if (this.Runtime.Principal == null)
            {
                return false;
            }

            if (user.Principal.RepositoryId == this.Runtime.Principal.RepositoryId)
            {
                return false;
            }

            // Time is taken from the craft system rather than the local clock, so lock dates stay
            // in the store's time.
            DateTime now = this.Runtime.CraftSystem.GetNow();

            // The lock date is stamped only on the transition from unlocked to locked, so
            // relocking an already locked account keeps its original lock time.
            bool oldLock = user.IdentityInformation.GetIsLock();
            if (!oldLock)
            {
                user.IdentityInformation.SetIsLock(true, now);
            }
            else
            {
                user.IdentityInformation.SetIsLock(true);
            }

            VGCraftPrincipal principalToUpdate = new VGCraftPrincipal(user.Principal, null, VGCraftPrincipal.VGCraftPrincipalOperation.Undefine);

            VGCraftPrincipal principal = this.Runtime.CraftSystem.UpdatePrincipal(principalToUpdate);

            user.Refresh(principal);

            return true;
        }

        /// <summary>
        /// Locks a specified user's account.
        /// </summary>
        /// <param name="username">No-empty string that contains the name of the user whose account is to be locked out.</param>
        /// <returns>True if the specified user was successfully locked; othwewise, false.</returns>
        [Obsolete("Use LockUser(VGMembershipUser user) method")]
        public bool LockUser(string username)
        {
            VGMembershipUser user = this.GetUser(username);
            return LockUser(user);
        }

        /// <summary>
        /// Approve a user account.
        /// </summary>
        /// <param name="user">User to approve.</param>
        /// <returns>True if the user was approve succesfully; othwewise, false.</returns>
        public bool ApproveUser(VGMembershipUser user)
        {
            // There is no null check on this path, so a null user fails when IdentityInformation
            // is read.
            if (!user.IdentityInformation.IsSupportedApproved())
            {
                return false;
            }

            user.IdentityInformation.SetIsApprouved(true);
            user.IsApproved = true;

            VGCraftPrincipal principalToUpdate = new VGCraftPrincipal(user.Principal, null, VGCraftPrincipal.VGCraftPrincipalOperation.Undefine);

            VGCraftPrincipal principal = this.Runtime.CraftSystem.UpdatePrincipal(principalToUpdate);

            user.Refresh(principal);

            return true;
        }

        ///<summary>
        /// Approve a user account.
        /// </summary>
        /// <param name="username">User's username</param>
        /// <returns>True if the user was approve succesfully; othwewise, false.</returns>
        [Obsolete("Use ApproveUser(VGMembershipUser user) method")]
        public bool ApproveUser(string username)
        {
            if (username != null)
            {
                // The name is trimmed and lower-cased with the invariant culture before lookup, so
                // this overload matches names without regard to case.
                username = username.Trim().ToLower(CultureInfo.InvariantCulture);
            }

            VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

            VGMembershipUser user = this.GetUser(username);

            return ApproveUser(user);
        }

        /// <summary>
        /// Disapprove a user account.
        /// </summary>
        /// <param name="user">User to disapprove.</param>
        /// <returns>True if the user was disapprove succesfully; othwewise, false.</returns>
        public bool DisapproveUser(VGMembershipUser user)
        {
            if (!user.IdentityInformation.IsSupportedApproved())
            {
                return false;
            }

            // As with locking, disapproval needs a connected principal and refuses the caller's
            // own account, which would otherwise cut the caller off.
            if (this.Runtime.Principal == null)
            {
                return false;
            }

            if (user.Principal.RepositoryId == this.Runtime.Principal.RepositoryId)
            {
                return false;
            }

            user.IsApproved = false;
            user.IdentityInformation.SetIsApprouved(false);

            VGCraftPrincipal principalToUpdate = new VGCraftPrincipal(user.Principal, null, VGCraftPrincipal.VGCraftPrincipalOperation.Undefine);

            VGCraftPrincipal principal = this.Runtime.CraftSystem.UpdatePrincipal(principalToUpdate);

            user.Refresh(principal);

            return true;
        }

        /// <summary>
        /// Disapprove a user account.
        /// </summary>
        /// <param name="username">No-empty string that contains the name of the user whose account is to be disapprove.</param>
        /// <returns>True if the user was disapprove succesfully; othwewise, false.</returns>
        public bool DisapproveUser(string username)
        {
            if (username != null)
            {
                username = username.Trim().ToLower(CultureInfo.InvariantCulture);
            }

            VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

            VGMembershipUser user = this.GetUser(username);

            return DisapproveUser(user);
        }

        /// <summary>
        /// Verifies that the specified username and password are valid.
        /// </summary>
        /// <param name="username">The user to validate.</param>
        /// <param name="password">The password for the specified user.</param>
        /// <returns>True if valid, otherwise false.</returns>
        public bool ValidateUser(string username, string password)
        {
            // Any result that is not marked failed counts as valid, so outcomes other than failure
            // are treated as success.
            VGOperationResult result = this.__runtime.ValidateUser(username, password);

            return !result.IsFailed;
        }

        /// <summary>
        /// Resets the current user's password to a new, automatically generated password.
        /// </summary>
        /// <remarks>
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <exception cref="T:System.NotSupportedException">
        /// Password reset is not enabled.
        ///   </exception>
        /// <param name="passwordAnswer">The password answer for the specified user; otherwise, null;</param>
        /// <returns>The new password for the specified user.</returns>
        public string ResetPassword(string passwordAnswer)
        {
            VGMembershipUser user = this.GetUser();
            return ResetPassword(user, passwordAnswer);
        }

        /// <summary>
        /// Resets a user's password to a new, automatically generated password.
        /// </summary>
        /// <remarks>
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <exception cref="T:System.NotSupportedException">
        /// Password reset is not enabled.
        ///   </exception>
        /// <exception cref="T:System.ArgumentNullException">
        ///   <paramref name="user" /> is null.</exception>
        /// <param name="user">The user whose password is reset.</param>
        /// <param name="passwordAnswer">The password answer for the specified user; otherwise, null;</param>
        /// <returns>The new password for the specified user.</returns>
        public string ResetPassword(VGMembershipUser user, string passwordAnswer)
        {
            VGPasswordModificationStatus status;
            return ResetPassword(user, passwordAnswer, out status);
        }

        /// <summary>
        /// Resets a user's password to a new, automatically generated password.
        /// </summary>
        /// <remarks>
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <exception cref="T:System.NotSupportedException">
        /// Password reset is not enabled.
        ///   </exception>
        /// <exception cref="T:System.ArgumentNullException">
        ///   <paramref name="user" /> is null.</exception>
        /// <param name="user">The user whose password is reset.</param>
        /// <param name="passwordAnswer">The password answer for the specified user; otherwise, null;</param>
        /// <param name="status">The status of reset password.</param>
        /// <returns>The new password for the specified user; otherwise, null;</returns>
        public string ResetPassword(VGMembershipUser user, string passwordAnswer, out VGPasswordModificationStatus status)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // Users whose store does not support a question and answer get Failure and null
            // without any exception, while a disabled reset throws. The support check runs first,
            // so such users never see NotSupportedException.
            if (!this.MemberShipUserSupported.SupportedPasswordAnswerAndQuestion(user))
            {
                status = VGPasswordModificationStatus.Failure;
                return null;
            }

            if (!this.Runtime.EnablePasswordReset)
            {
                throw new NotSupportedException(SR.ExceptionResetPasswordNotSupported);
            }
            VGPasswordPolicyInstance passwordPolicy = this.Runtime.PasswordPolicy;

            status = VGPasswordModificationStatus.Failure;

            // Up to 10 generated passwords are tried. The loop stops at the first one whose change
            // status lacks the NewPasswordDoesNotPassValidation flag, whatever other flags it
            // carries, so a wrong answer also ends the loop, and a status without the Success flag
            // returns null. After 10 validation failures the method returns null and status keeps the
            // last result.
            for (int i = 0; i < 10; i++)
            {
                // The generated length is at least 10 characters even when the policy minimum is
                // lower; a policy minimum of 6 gives 10, and a minimum of 14 gives 14. The
                // non-alphanumeric count is passed straight from the policy.
                string newPassword = VGSecurityManager.GeneratePassword(passwordPolicy.MinRequiredPasswordLength < 10 ? 10 : passwordPolicy.MinRequiredPasswordLength,
                                                                          passwordPolicy.MinRequiredNonAlphanumericCharacters);
                VGValidatePasswordEventArgs eventArg = new VGValidatePasswordEventArgs(user.UserName, newPassword, false);

                OnValidatingPassword(this, eventArg);

                if (eventArg.Cancel)
                {
                    if (eventArg.FailureInformation != null)
                    {
                        throw eventArg.FailureInformation;
                    }

                    status = VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                    continue;
                }

                // The change is attempted only when the validating handler did not cancel it.
                status = ChangePasswordByAnswer(user, passwordAnswer, newPassword, newPassword).Status;
                if ((status & VGPasswordModificationStatus.NewPasswordDoesNotPassValidation) != VGPasswordModificationStatus.NewPasswordDoesNotPassValidation)
                {
                    if ((status & VGPasswordModificationStatus.Success) != VGPasswordModificationStatus.Success)
                    {
                        return null;
                    }

                    return newPassword;
                }
            }

            return null;
        }

        /// <summary>
        /// Force a user's password to a new, automatically generated password (to avoid the password change on next login)
        /// </summary>
        /// <remarks>
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <param name="user">User to force the password.</param>
        /// <param name="password">Generated password.</param>
        /// <returns>The VGPasswordModificationStatus result of the password modification.</returns>
        public VGPasswordModificationStatus ForcePassword(VGMembershipUser user, out string password)
        {
            // The same length rule as ResetPassword applies here, with a minimum of 10 characters.
            // Unlike reset, the generated password is not run through the validating event before
            // it is forced.
            VGPasswordPolicyInstance passwordPolicy = this.__runtime.PasswordPolicy;

            password = VGSecurityManager.GeneratePassword(passwordPolicy.MinRequiredPasswordLength < 10 ? 10 : passwordPolicy.MinRequiredPasswordLength,
                                                                          passwordPolicy.MinRequiredNonAlphanumericCharacters);

            return ForcePassword(user, password);
        }

        /// <summary>
        /// Gets a currently connected user's password.
        /// </summary>
        /// <exception cref="T:System.InvalidOperationException">
        /// The user doesn't support getting the password.</exception>
        /// <remarks>
        /// This method need to work on an identity module or a database.<br />
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <returns>Password of the user.</returns>
        public string GetPassword()
        {
            VGMembershipUser user = this.GetUser();
            return GetPassword(user);
        }

        /// <summary>
        /// Gets a user's password.
        /// </summary>
        /// <param name="user">User information.</param>
        /// <exception cref="T:System.InvalidOperationException">
        /// The user doesn't support getting the password.
        /// </exception>
        /// <remarks>
        /// This method is automatically called by a RepositoryManager controller or from the default controller.<br />
        /// This method is not compatible with the null repository. It could throw an exception.
        /// </remarks>
        /// <returns>Password of the user.</returns>
        public string GetPassword(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // Whether the password can be read depends on the user's store. When it cannot, an
            // InvalidOperationException is thrown instead of returning null.
            if (!this.MemberShipUserSupported.SupportedGetPassword(user))
            {
                throw new InvalidOperationException("This user doesn't support Get password");
            }

            VGModuleAction m = new VGModuleAction(VGModuleType.Identity, user.Principal.IdentityModuleName,
                                                  VGCustomModuleOperation.GetPassword);
            VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.GetPassword);
            p.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));
            m.RuntimeToModule = p;

            VGModuleAction o = __runtime.CraftSystem.MakeCustomModuleAction(m);
            // The module answers with a parameter set, and the password is read from its String
            // slot.
            VGCraftFinderParams<VGCustomModuleOperation> result = (VGCraftFinderParams<VGCustomModuleOperation>)o.ModuleToRuntime;
            return result.Get<string>(VGCraftFinderParamType.String);
        }
        #endregion

        /// <summary>
        /// Gets the change password identifier of a user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>
        /// Identifier of forgotten password of a user.
        /// </returns>
        public string GetChangePasswordIdentifier(VGMembershipUser user, DateTime endDate)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGModuleAction m = new VGModuleAction(VGModuleType.Identity, user.Principal.IdentityModuleName, VGCustomModuleOperation.GetChangePasswordIdentifier);
            VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.GetChangePasswordIdentifier);
            p.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));
            // The expiry is converted from local time to server time before it is sent, so the
            // identifier expires by the server clock.
            endDate = __runtime.Cache.GetServerTimeFromLocalTime(endDate);
            p.Set(VGCraftFinderSubParams.GetDate(endDate));
            m.RuntimeToModule = p;

            VGModuleAction o = __runtime.CraftSystem.MakeCustomModuleAction(m);
            VGCraftFinderParams<VGCustomModuleOperation> result = (VGCraftFinderParams<VGCustomModuleOperation>)o.ModuleToRuntime;
            return result.Get<string>(VGCraftFinderParamType.String);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="requestIdentifier">The request identifier.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public VGPasswordModificationStatus ChangePassword(string requestIdentifier, string newPassword)
        {
            // The request identifier alone selects the user, so no module name is given and the
            // runtime resolves the target. This path has no length check or validating event on
            // the new password.
            VGArgumentValidation.CheckForEmptyString(requestIdentifier, "requestIdentifier");

            VGModuleAction o = new VGModuleAction(VGModuleType.Identity, null, VGCustomModuleOperation.ChangePasswordByRequestIdentifier);
            VGCraftFinderParams<VGCustomModuleOperation> p = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.ChangePasswordByRequestIdentifier);
            p.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
            p.Set(VGCraftFinderSubParams.GetString(requestIdentifier));
            o.RuntimeToModule = p;

            VGModuleAction r = __runtime.CraftSystem.MakeCustomModuleAction(o);
            return (VGPasswordModificationStatus)r.ModuleToRuntime;
        }
    }
}
