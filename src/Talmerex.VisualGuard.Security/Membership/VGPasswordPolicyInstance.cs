using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Defines password policy members
    /// </summary>
    public sealed class VGPasswordPolicyInstance : VGIMembershipInstance
    {
        /// <summary>
        /// The field is assigned in the constructor with no null check, and the constructor
        /// immediately uses it through RefreshPasswordPolicy.
        /// </summary>
        private VGSecurityRuntime __runtime;
        /// <summary>
        /// All the password check overloads that take only a password read this snapshot, so edits
        /// that have not been saved do not affect validation.
        /// </summary>
        private VGPasswordPolicyData _passwordPolicyDataOriginal;    // A copy of the original DB object
        /// <summary>
        /// Every property getter and setter works on this working copy; it is written back to the
        /// repository only by Update.
        /// </summary>
        private VGPasswordPolicyData _passwordPolicyDataBeforeUpdate;    // Password policy which will further be updated

        internal VGPasswordPolicyInstance(VGSecurityRuntime runtime)
        {
            this.__runtime = runtime;
            // The policy is loaded when the instance is created, so getters are valid from the
            // start.
            RefreshPasswordPolicy();
        }

        /// <summary>
        /// Gets security run time.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return this.__runtime; }
        }

        /// <summary>
        /// Reloads the password policy from the current repository.
        /// </summary>
        public void RefreshPasswordPolicy()
        {
            _passwordPolicyDataOriginal = this.__runtime.Repository.GetCurrentRepository().RepositoryOrigin.PasswordPolicy;
            // Pending edits go to a clone, so the original stays as loaded until the next refresh.
            // Calling this again discards any unsaved edits.
            _passwordPolicyDataBeforeUpdate = _passwordPolicyDataOriginal.Clone();
        }

        /// <summary>
        /// Gets if the authenticated user can modify the <see cref="VGPasswordPolicy"/>.
        /// </summary>
        /// <returns>True if the authenticated user can modify the <see cref="VGPasswordPolicy"/>, else false.</returns>
        public bool CanUpdatePasswordPolicy
        {
            get { return this.__runtime.Administration.CanUpdatePasswordPolicy(); }
        }

        /// <summary>
        /// Gets or sets the value indicating Requires Unique Email or not
        /// </summary>
        public bool RequiresUniqueEmail
        {
            get { return _passwordPolicyDataBeforeUpdate.RequiresUniqueEmail; }
            set
            {
                // Each setter checks the permission before changing anything, so a denied caller
                // leaves the working copy unchanged.
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.RequiresUniqueEmail = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating Requires Question And Answer or not
        /// </summary>
        public bool RequiresQuestionAndAnswer
        {
            get { return _passwordPolicyDataBeforeUpdate.RequiresQuestionAndAnswer; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.RequiresQuestionAndAnswer = value;
            }
        }

        /// <summary>
        /// Gets or sets the password strength regular expression to use in the
        /// security store when a new password is created or when a password is 
        /// set after a reset.
        /// </summary>
        /// <value>
        /// The password strength regular expression to use in the security store 
        /// when a new password is created or when a password is set after a reset. 
        /// An empty string is returned when no expression is defined.
        /// </value>
        public string PasswordStrengthRegularExpression
        {
            get
            {
                // A null expression is reported as an empty string, but the setter stores whatever
                // it is given, including null.
                if (_passwordPolicyDataBeforeUpdate.PasswordValidation == null)
                {
                    return string.Empty;
                }
                else
                    return _passwordPolicyDataBeforeUpdate.PasswordValidation;
            }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.PasswordValidation = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of characters a password must contain.
        /// </summary>
        /// <value>
        /// The minimum number of characters a password must contain. 
        /// </value>
        public int MinRequiredPasswordLength
        {
            get { return _passwordPolicyDataBeforeUpdate.MinRequiredPasswordLength; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.MinRequiredPasswordLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the  period of time, in minutes, in which failed passwords are counted.
        /// </summary>
        /// <value>
        /// The time, in minutes, in which failed password attempts are counted.
        /// </value>
        /// <remarks>
        /// <see cref="PasswordAttemptWindow"/> and <see cref="ConsecutiveBadLoginsAllowed"/>
        /// work together to prevent unauthorized users from becoming authenticated by guessing their
        /// passwords.
        /// </remarks>
        public int PasswordAttemptWindow
        {
            get { return _passwordPolicyDataBeforeUpdate.PasswordAttemptWindow; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.PasswordAttemptWindow = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of previous passwords to check against.
        /// </summary>
        /// <value>
        /// The number of old passwords to hold to check against when a new password is set. 
        /// </value>
        /// <remarks>
        /// <see cref="HistoryLength"/> controls the number of recently used passwords that
        /// can be compared with a new password. This feature prevents users from using the
        /// same password repeatedly.
        /// <p>
        /// Set <see cref="HistoryLength"/> to 0 to indicate that recently used passwords
        /// can be reused as often as desired.
        /// </p>
        /// </remarks>
        public int HistoryLength
        {
            get { return _passwordPolicyDataBeforeUpdate.HistoryLength; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.HistoryLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the  number of grace logins allowed when a user has an expired password.
        /// </summary>
        /// <value>
        /// The number of grace logins allowed.
        /// </value>
        public int GraceLoginsAllowed
        {
            get { return _passwordPolicyDataBeforeUpdate.GraceLoginsAllowed; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.GraceLoginsAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets the  number of consecutive bad logins allowed before an account gets locked.
        /// </summary>
        /// <value>
        /// The number of consecutive bad logins allowed.
        /// </value>
        public int ConsecutiveBadLoginsAllowed
        {
            get { return _passwordPolicyDataBeforeUpdate.ConsecutiveBadLoginsAllowed; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.ConsecutiveBadLoginsAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating Enable Password Reset or not
        /// </summary>
        /// <value>
        /// True if password reset is enabled, else false.
        /// </value>
        public bool EnablePasswordReset
        {
            get { return _passwordPolicyDataBeforeUpdate.EnablePasswordReset; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.EnablePasswordReset = value;
            }
        }

        /// <summary>
        /// Gets or sets the time in minutes after which an account is automatically unlocked.
        /// </summary>
        /// <value>
        /// The auto unlock time in minutes.
        /// </value>
        public int AutoUnlockBlockedAccountAfterDelayInMinutes
        {
            get { return _passwordPolicyDataBeforeUpdate.AutoUnlockBlockedAccountAfterDelayInMinutes; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.AutoUnlockBlockedAccountAfterDelayInMinutes = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of non-alphanumeric characters a password must contain.
        /// </summary>
        /// <value>
        /// The minimum number of non-alphanumeric characters a password must contain. 
        /// </value>
        public int MinRequiredNonAlphanumericCharacters
        {
            get { return _passwordPolicyDataBeforeUpdate.MinRequiredNonAlphanumericCharacters; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.MinRequiredNonAlphanumericCharacters = value;
            }
        }

        /// <summary>
        /// Gets or sets max age
        /// </summary>
        public long MaxAge
        {
            get { return _passwordPolicyDataBeforeUpdate.MaxAge; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                _passwordPolicyDataBeforeUpdate.MaxAge = value;
            }
        }

        /// <summary>
        /// Gets or sets the message that will be used as PasswordErrorText
        /// </summary>
        public string PasswordPolicyMessage
        {
            get { return _passwordPolicyDataBeforeUpdate.PasswordPolicyMessage; }
            set
            {
                this.__runtime.Administration.AdministrationInternal.CheckUpdatePasswordPolicy();
                // Unlike the other setters, this one also rejects a null value, and it does so
                // only after the permission check.
                VGArgumentValidation.CheckForNullReference(value, "PasswordPolicyMessage");
                _passwordPolicyDataBeforeUpdate.PasswordPolicyMessage = value;
            }
        }

        /// <summary>
        /// Checks the new password of the user
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="plaintextPassword">The plaintext password.</param>
        /// <returns>True if the password is accepted, else false.</returns>
        public bool CheckNewPassword(VGMembershipUser user, string plaintextPassword)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // The identity module of the user's own account decides whether the password is
            // accepted, rather than the local policy.
            string moduleName = user.IdentityInformation.ModuleName;

            VGModuleAction action = new VGModuleAction(VGModuleType.Identity,
                moduleName,
                VGCustomModuleOperation.CheckNewPassword);

            VGCraftFinderParams<VGCustomModuleOperation> parameter =
                new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.CheckNewPassword);

            parameter.Set(VGCraftFinderSubParams.GetString(plaintextPassword));
            parameter.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));

            action.RuntimeToModule = parameter;

            VGModuleAction returnAction = this.__runtime.CraftSystem.MakeCustomModuleAction(action);

            // The module's reply is cast directly to bool, so any other reply type makes the cast
            // throw.
            bool result = (bool)returnAction.ModuleToRuntime;
            return result;
        }

        /// <summary>
        /// Checks the new password.
        /// </summary>
        /// <param name="plaintextPassword">The plaintext password.</param>
        /// <returns>True if the password is accepted, else false.</returns>
        public bool CheckNewPassword(string plaintextPassword)
        {
            // The check uses the policy as last loaded or saved, not the unsaved edits.
            VGPasswordPolicy passwordPolicy = new VGPasswordPolicy(_passwordPolicyDataOriginal);
            return passwordPolicy.CheckPassword(plaintextPassword);
        }

        /// <summary>
        /// Checks the new password.
        /// </summary>
        /// <param name="plaintextPassword">The plaintext password.</param>
        /// <param name="passwordStatus">The status of the password check.</param>
        /// <returns>True if the password is accepted, else false.</returns>
        public bool CheckNewPassword(string plaintextPassword, out VGPasswordModificationStatus passwordStatus)
        {
            VGPasswordPolicy passwordPolicy = new VGPasswordPolicy(_passwordPolicyDataOriginal);
            return passwordPolicy.CheckPassword(plaintextPassword, out passwordStatus);
        }

        /// <summary>
        /// Generates the new password.
        /// </summary>
        /// <returns>The generated password, or null if none was accepted.</returns>
        public string GenerateNewPassword()
        {
            const int tryAgainCount = 10;
            string defaultPassword = null;
            VGPasswordPolicyInstance passwordPolicyInstance = this;

            for (int i = 0; i < tryAgainCount; i++)
            {
                // Generated passwords are never shorter than 10 characters, even when the policy
                // allows less. A minimum of 6 gives 10, and a minimum of 14 gives 14.
                int minPasswLength = passwordPolicyInstance.MinRequiredPasswordLength < 10 ? 10 :
                                                                                             passwordPolicyInstance.MinRequiredPasswordLength;

                string newPassword = VGSecurityManager.GeneratePassword(minPasswLength,
                                                                        passwordPolicyInstance.MinRequiredNonAlphanumericCharacters);

                // Check if exists a subscriber that doesn't allow the password
                VGValidatePasswordEventArgs eventArgs = new VGValidatePasswordEventArgs("<Anonymous>", newPassword, false);
                // Subscribers to password validation may veto each candidate password.
                this.__runtime.OnValidatingPassword(this, eventArgs);
                if (eventArgs.Cancel)
                {
                    // A veto that carries failure information stops generation at once with that
                    // exception. A veto without it just moves on to the next of at most 10
                    // attempts.
                    if (eventArgs.FailureInformation != null) throw eventArgs.FailureInformation;
                }
                else
                {
                    defaultPassword = newPassword;
                    break;
                }
            }

            // The result is null if all 10 candidates were vetoed without an exception.
            return defaultPassword;
        }

        /// <summary>
        /// Update password informations
        /// </summary>
        public void Update()
        {
            // Update
            VGIRepositoryInformation repositoryData = this.__runtime.CraftSystem.UpdatePasswordPolicy(_passwordPolicyDataBeforeUpdate);
            // Update cache
            this.__runtime.Cache.Repository = repositoryData;

            // The policy is reloaded after saving, so the original snapshot and the working copy
            // both match what the server now holds.
            RefreshPasswordPolicy();
        }
    }
}
