using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Represents a password policy configured for an application.
    /// </summary>
    /// <seealso cref="VGPasswordPolicyData"/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGPasswordPolicy
    {
        /// <summary>
        /// Starts at construction time, so an instance never reloaded reports when it was created.
        /// </summary>
        private DateTime lastLoadedTime = DateTime.UtcNow;

        /// <summary>
        /// Gets the date when the password policy was last loaded from the series.
        /// </summary>
        public DateTime LastLoadedTime
        {
            get
            {
                return this.lastLoadedTime;
            }
        }

        private VGPasswordPolicyData passwordPolicyData;

        private Regex validationRule;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordPolicy"/> class.
        /// </summary>
        /// <param name="passwordPolicyData">The security password policy data.</param>
        public VGPasswordPolicy(VGPasswordPolicyData passwordPolicyData)
        {
            this.passwordPolicyData = passwordPolicyData;
        }

        internal void SetPasswordPolicyData(VGPasswordPolicyData passwordPolicyData)
        {
            VGArgumentValidation.CheckForNullReference(passwordPolicyData, "passwordPolicyData");

            // The code must stay thread safe and atomic.
            lock (this)
            {
                // Comparing patterns before the swap lets a compiled regex survive a reload whose
                // pattern is unchanged; a changed pattern drops the cache so the next check
                // rebuilds it.
                if (this.passwordPolicyData.PasswordValidation != passwordPolicyData.PasswordValidation)
                    validationRule = null;

                this.passwordPolicyData = passwordPolicyData;
                // The reload time is stamped inside the lock, so a reader that sees it also sees
                // the matching policy data.
                lastLoadedTime = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Gets the length of the password history.
        /// </summary>
        /// <value>The length of the password history.</value>
        internal int HistoryLength { get { return passwordPolicyData.HistoryLength; } }

        /// <summary>
        /// Checks if the password passes the validation.
        /// </summary>
        /// <param name="plaintextPassword">The plain text password.</param>
        /// <returns>true if the password pass the validation, otherwise false.</returns>
        public bool CheckPassword(string plaintextPassword)
        {
            VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure;

            return this.CheckPassword(plaintextPassword, out status);
        }

        /// <summary>
        /// Checks if the password passes the validation.
        /// </summary>
        /// <param name="plaintextPassword">The plain text password.</param>
        /// <param name="passwordStatus">The status.</param>
        /// <returns>true if the password pass the validation, otherwise false.</returns>
        public bool CheckPassword(string plaintextPassword, out VGPasswordModificationStatus passwordStatus)
        {
            passwordStatus = VGPasswordModificationStatus.Failure;

            VGArgumentValidation.CheckForNullReference(plaintextPassword, "plaintextPassword");

            // Verifies that the password length is enough.
            if (plaintextPassword.Length < passwordPolicyData.MinRequiredPasswordLength)
            {
                passwordStatus = VGPasswordModificationStatus.Failure
                    | VGPasswordModificationStatus.PasswordLengthDoesNotPassValidation;

                return false;
            }

            // Verifies that there is enough non alphanumeric characters.
            int count = 0;
            // Every character that is not a letter or digit counts, including spaces and
            // punctuation; with a minimum of 0 this check always passes.
            for (int i = 0; i < plaintextPassword.Length; i++)
            {
                if (!char.IsLetterOrDigit(plaintextPassword, i))
                {
                    count++;
                }
            }

            // The length check runs first, so a password both too short and too plain reports only
            // the length failure.
            if (count < passwordPolicyData.MinRequiredNonAlphanumericCharacters)
            {
                passwordStatus = VGPasswordModificationStatus.Failure
                    | VGPasswordModificationStatus.PasswordComplexityDoesNotPassValidation;

                return false;
            }

            // A null pattern skips the regex check; an empty pattern is still compiled and tested.
            if (passwordPolicyData.PasswordValidation != null)
            {
                // The compiled regex is built lazily under the lock, from the pattern current at
                // that time, so a reload cannot leave a rule for an old pattern cached.
                Regex rule;
                lock (this)
                {
                    if (validationRule == null && passwordPolicyData.PasswordValidation != null)
                        validationRule = new Regex(passwordPolicyData.PasswordValidation, RegexOptions.Compiled);
                    rule = validationRule;
                }

                // Verifies it passes the password validation rules.
                if (rule != null && !rule.IsMatch(plaintextPassword))
                {
                    // A regex miss reports the same complexity flag as too few special characters,
                    // so callers cannot tell the two apart.
                    passwordStatus = VGPasswordModificationStatus.Failure
                        | VGPasswordModificationStatus.PasswordComplexityDoesNotPassValidation;

                    return false;
                }
            }

            passwordStatus = VGPasswordModificationStatus.Success;
            return true;
        }

        /// <summary>
        /// Checks if the password passes the validation.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <param name="plaintextPassword">The plain text password.</param>
        /// <returns>true if the password pass the validation, otherwise false.</returns>
        public bool CheckPassword(VGClaimSet credential, string plaintextPassword)
        {
            // The credential is only null-checked; the rules applied do not depend on it.
            VGArgumentValidation.CheckForNullReference(credential, "credential");

            return this.CheckPassword(plaintextPassword);
        }

        /// <summary>
        /// Checks if the password pass the validation.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="plaintextPassword">The plain text password.</param>
        /// <returns>true if the password pass the validation, otherwise false.</returns>
        public bool CheckNewPassword(VGIIdentityModuleSupportedVGPasswordPolicy module, string plaintextPassword)
        {
            // The module is only null-checked; the outcome is that of the plain password check.
            VGArgumentValidation.CheckForNullReference(module, "module");
            VGArgumentValidation.CheckForNullReference(plaintextPassword, "plaintextPassword");

            if (!this.CheckPassword(plaintextPassword))
                return false;

            return true;
        }

        /// <summary>
        /// Checks if the password is valide.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="plaintextPassword">The plain text password.</param>
        /// <param name="status">The status.</param>
        /// <returns>true if the password is valide, otherwise false.</returns>
        public bool CheckNewPassword(VGIIdentityModuleSupportedVGPasswordPolicy module, string plaintextPassword, out VGPasswordModificationStatus status)
        {
            VGArgumentValidation.CheckForNullReference(module, "module");
            VGArgumentValidation.CheckForNullReference(plaintextPassword, "plaintextPassword");

            if (!this.CheckPassword(plaintextPassword, out status))
                return false;

            return true;
        }

        /// <summary>
        /// Determines whether the account must be blocked given a claim.
        /// </summary>
        /// <param name="claims">The claims.</param>
        /// <returns><c>true</c> if the account must be blocked; otherwise, <c>false</c>.</returns>
        public bool IsPasswordMustBeLocked(VGClaimSet claims)
        {
            VGArgumentValidation.CheckForNullReference(claims, "claims");

            // An explicit lock wins even for built-in identities, which are otherwise never locked
            // by failed attempts.
            if (claims.IsSupportedLock())
            {
                if (claims.GetIsLock())
                    return true;
            }

            if (claims.IsIdentityBuiltIn())
                return false;

            // Locks only when remaining attempts are exactly zero; GetBadLogOnRemaining clamps
            // negatives to zero, so an overdrawn count also locks.
            if (this.GetBadLogOnRemaining(claims) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Gets the grace bad logons remaining.
        /// </summary>
        /// <param name="claims">The claims.</param>
        /// <param name="isLocked">if set to <c>true</c> [is locked].</param>
        /// <returns>The number of attempts.</returns>
        public int GetGraceLogOnRemaining(VGClaimSet claims, bool isLocked)
        {
            VGArgumentValidation.CheckForNullReference(claims, "claims");

            // The account is locked, so it returns 0 attempts..
            if (isLocked)
            {
                return 0;
            }

            // There is no limit to the password attempts.
            if (this.passwordPolicyData.GraceLoginsAllowed == Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            // Widening to long keeps the subtraction from overflowing when the used count is
            // negative or large; e.g. 3 allowed minus 5 used is -2, clamped to 0.
            long count = (long)this.passwordPolicyData.GraceLoginsAllowed - (long)claims.GetGraceLogin();

            if (count < 0)
            {
                return 0;
            }
            else
            {
                return (int)count;
            }
        }

        /// <summary>
        /// Gets the bad logons remaining.
        /// </summary>
        /// <param name="claims">The claims.</param>
        /// <returns>The number of attempts.</returns>
        public int GetBadLogOnRemaining(VGClaimSet claims)
        {
            VGArgumentValidation.CheckForNullReference(claims, "claims");

            if (claims.IsSupportedLock())
            {
                // The account is locked, so it returns 0 attempts.
                if (claims.GetIsLock())
                    return 0;
            }

            // Built-in identities never run out of attempts unless explicitly locked above.
            if (claims.IsIdentityBuiltIn())
                return Int32.MaxValue;

            // There is no maximum attempt allowed.
            if (!claims.IsSupportedConsecutiveBadLoginCount())
            {
                return Int32.MaxValue;
            }

            // Computed in long so a negative stored count cannot wrap; e.g. 5 allowed and 2
            // failures leaves 3.
            long count = this.passwordPolicyData.ConsecutiveBadLoginsAllowed - (long)claims.GetConsecutiveBadLoginCount();

            if (count < 0)
            {
                return 0;
            }
            else
            {
                return (int)count;
            }
        }

        /// <summary>
        /// Determines whether the specified password must be change.
        /// </summary>
        /// <param name="lastChangedPasswordDate">The last password changed date.</param>
        /// <param name="utcNow">The UTC now.</param>
        /// <returns><c>true</c> if the password must be changed; otherwise, <c>false</c>.</returns>
        internal bool IsPasswordExpired(DateTime lastChangedPasswordDate, DateTime utcNow)
        {
            DateTime expirationDate = DateTime.MinValue;

            // There is no password expiration.
            if (this.passwordPolicyData.MaxAge == Int64.MaxValue)
            {
                expirationDate = DateTime.MaxValue;
            }
            else
            {
                // MaxAge is in ticks (100 ns units); e.g. 30 days is 25,920,000,000,000 ticks. A
                // sum past DateTime.MaxValue throws ArgumentOutOfRangeException.
                expirationDate = lastChangedPasswordDate.Add(new TimeSpan(passwordPolicyData.MaxAge));
            }

            // When expirationDate = DateTime.MaxValue + passwordPolicyData.MaxAge
            // => The value pass in parameter is not correct !
            return expirationDate < utcNow.ToLocalTime();
        }

        /// <summary>
        /// Determines whether the specified password must be changed.
        /// </summary>
        /// <param name="claims">The claims.</param>
        /// <param name="utcNow">The UTC now.</param>
        /// <returns>
        ///   <c>true</c> if the password must be changed; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPasswordExpired(VGClaimSet claims, DateTime utcNow)
        {
            // Same local-time comparison as the overload taking a date; a DateTime.MaxValue expiry
            // never compares as passed.
            return this.GetPasswordExpirationDate(claims) < utcNow.ToLocalTime();
        }

        /// <summary>
        /// Returns the date which will be expired.
        /// </summary>
        /// <param name="claims">The claims.</param>
        /// <returns>The expiration date.</returns>
        public DateTime GetPasswordExpirationDate(VGClaimSet claims)
        {
            VGArgumentValidation.CheckForNullReference(claims, "claims");

            // There is no password expiration.
            if (this.passwordPolicyData.MaxAge == Int64.MaxValue)
            {
                return DateTime.MaxValue;
            }

            // Identities that do not carry a last-change date never expire.
            if (!claims.IsSupportedLastPasswordChangedDate())
                return DateTime.MaxValue;

            return claims.GetLastPasswordChangedDate().Add(new TimeSpan(passwordPolicyData.MaxAge));
        }

        #region Public properties

        /// <summary>
        /// Gets the validation msg.
        /// </summary>
        /// <value>The validation msg.</value>
        public string ValidationMsg { get { return passwordPolicyData.PasswordPolicyMessage; } }
        public int MinRequiredNonAlphanumericCharacters { get { return this.passwordPolicyData.MinRequiredNonAlphanumericCharacters; } }

        public int MinRequiredPasswordLength { get { return this.passwordPolicyData.MinRequiredPasswordLength; } }

        public int PasswordAttemptWindow { get { return this.passwordPolicyData.PasswordAttemptWindow; } }

        public int MaxInvalidPasswordAttempts { get { return this.passwordPolicyData.ConsecutiveBadLoginsAllowed; } }

        public string PasswordStrengthRegularExpression { get { return this.passwordPolicyData.PasswordValidation; } }

        public bool RequiresUniqueEmail { get { return this.passwordPolicyData.RequiresUniqueEmail; } }

        /// <summary>
        /// Gets a value indicating whether to enable password history.
        /// </summary>
        /// <value>
        ///   <c>true</c> to enable password history; otherwise, <c>false</c>.
        /// </value>
        public bool EnablePasswordHistory
        {
            get
            {
                // Any positive history length turns history on; zero or negative turns it off.
                return (0 < this.HistoryLength);
            }
        }

        public bool RequiresQuestionAndAnswer { get { return this.passwordPolicyData.RequiresQuestionAndAnswer; } }

        public bool EnablePasswordReset { get { return this.passwordPolicyData.EnablePasswordReset; } }

        public int GraceLoginsAllowed { get { return this.passwordPolicyData.GraceLoginsAllowed; } }

        public int ConsecutiveBadLoginsAllowed { get { return this.passwordPolicyData.ConsecutiveBadLoginsAllowed; } }

        public string PasswordValidation
        {
            get
            {
                return this.passwordPolicyData.PasswordValidation;
            }
        }

        public bool IsAutoUnlockBlockedAccountAllowed
        {
            get
            {
                int time = AutoUnlockBlockedAccountAfterDelayInMinutes;
                // Both 0 and Int32.MaxValue mean locked accounts stay locked until unlocked by
                // hand.
                return 0 != time && int.MaxValue != time;
            }
        }

        public int AutoUnlockBlockedAccountAfterDelayInMinutes
        {
            get
            {
                return this.passwordPolicyData.AutoUnlockBlockedAccountAfterDelayInMinutes;
            }
        }
        #endregion
    }
}
