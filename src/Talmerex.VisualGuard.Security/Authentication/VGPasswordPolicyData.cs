using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// This class contains all the options attached to a policy for passwords.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGPasswordPolicyData : ISerializable
    {
        private String name;
        private String passwordValidation;
        private String passwordValidationMsg;
        private Int64 maxAge;
        private Int32 historyLength;
        private Int32 consecutiveBadLoginsAllowed;
        private Int32 graceLoginsAllowed;
        private Int32 minRequiredNonAlphanumericCharacters;
        private Int32 minRequiredPasswordLength;
        private Int32 passwordAttemptWindow;
        private Boolean requiresUniqueEmail;
        private Boolean enablePasswordReset;
        private Boolean requiresQuestionAndAnswer;
        private Int32 autoUnlockBlockedAccountAfterDelayInMinutes = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordPolicyData"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityCritical]
        private VGPasswordPolicyData(SerializationInfo info, StreamingContext context)
        {
            // Fields are read by name; a field absent from the stream makes GetValue throw,
            // handled in the catch below.
            foreach (MemberInfo member in FormatterServices.GetSerializableMembers(GetType(), context))
            {
                FieldInfo fieldInfo = (FieldInfo)member;
                try
                {
                    fieldInfo.SetValue(this, info.GetValue(fieldInfo.Name, fieldInfo.FieldType));
                }
                catch
                {
                    // Only fields listed here may be missing and get a default; any other missing
                    // field rethrows and fails the whole deserialization.
                    switch (fieldInfo.Name)
                    {
                        case "minRequiredNonAlphanumericCharacters":
                            this.minRequiredNonAlphanumericCharacters = 0;
                            break;
                        case "passwordAttemptWindow":
                            // A missing attempt window is read back as 10, while the parameterless
                            // constructors default it to 7.
                            this.passwordAttemptWindow = 10;
                            break;

                        case "minRequiredPasswordLength":
                            this.minRequiredPasswordLength = 0;
                            break;

                        case "requiresUniqueEmail":
                            this.requiresUniqueEmail = false;
                            break;

                        case "enablePasswordReset":
                            this.enablePasswordReset = false;
                            break;
                        case "requiresQuestionAndAnswer":
                            this.requiresQuestionAndAnswer = false;
                            break;
                        case "autoUnlockBlockedAccountAfterDelayInMinutes":
                            this.autoUnlockBlockedAccountAfterDelayInMinutes = 0;
                            break;
                        default:
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordPolicyData"/> class.
        /// </summary>
        public VGPasswordPolicyData()
            : this(String.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordPolicyData"/> class.
        /// </summary>
        public VGPasswordPolicyData(string name)
            : this(name, null, null, Int64.MaxValue, 0, Int32.MaxValue, Int32.MaxValue, 0, 0, 7, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordPolicyData"/> class.
        /// </summary>
        /// <param name="name">The security password policy name.</param>
        /// <param name="passwordValidation">The security password validation.</param>
        /// <param name="passwordValidationMsg">The security password validation MSG.</param>
        /// <param name="maxAge">The security password max age.</param>
        /// <param name="historyLength">Length of the history.</param>
        /// <param name="consecutiveBadLoginsAllowed">The security password max invalid password attempts.</param>
        /// <param name="graceLoginsAllowed">The grace logins allowed.</param>
        /// <param name="minRequiredPasswordLength">Minimum length required for a password.</param>
        /// <param name="minRequiredNonAlphanumericCharacters">Minimum number of special characters that must be present in a password.</param>
        /// <param name="passwordAttemptWindow">The password attempt window.</param>
        /// <param name="autoUnlockBlockedAccountAfterDelayInMinutes">The auto unlock blocked account after delay in minutes.</param>
        public VGPasswordPolicyData(
            String name,
            String passwordValidation,
            String passwordValidationMsg,
            Int64 maxAge,
            Int32 historyLength,
            Int32 consecutiveBadLoginsAllowed,
            Int32 graceLoginsAllowed,
            Int32 minRequiredPasswordLength,
            Int32 minRequiredNonAlphanumericCharacters,
            Int32 passwordAttemptWindow,
            Int32 autoUnlockBlockedAccountAfterDelayInMinutes)
        {
            this.name = name;
            this.passwordValidation = passwordValidation;
            this.passwordValidationMsg = passwordValidationMsg;
            this.historyLength = historyLength;
            this.maxAge = maxAge;
            this.graceLoginsAllowed = graceLoginsAllowed;
            this.consecutiveBadLoginsAllowed = consecutiveBadLoginsAllowed;
            this.minRequiredNonAlphanumericCharacters = minRequiredNonAlphanumericCharacters;
            this.minRequiredPasswordLength = minRequiredPasswordLength;
            this.passwordAttemptWindow = passwordAttemptWindow;
            this.autoUnlockBlockedAccountAfterDelayInMinutes = autoUnlockBlockedAccountAfterDelayInMinutes;
        }


        /// <summary>
        /// Gets or sets the security password validation.
        /// </summary>
        /// <value>The security password validation.</value>
        public System.String PasswordValidation
        {
            get
            {
                return this.passwordValidation;
            }
            set
            {
                this.passwordValidation = value;
            }

        }

        /// <summary>
        /// Gets or sets the security password validation MSG.
        /// </summary>
        /// <value>The security password validation MSG.</value>
        public String PasswordPolicyMessage
        {
            get
            {
                // Never returns null, so callers can show the message without a null check.
                if (null == this.passwordValidationMsg)
                    return "";

                return this.passwordValidationMsg;
            }
            set
            {
                this.passwordValidationMsg = value;
            }
        }

        /// <summary>
        /// Gets or sets the security password max age.
        /// </summary>
        /// <value>The security password max age.</value>
        public System.Int64 MaxAge
        {
            get
            {
                return this.maxAge;
            }
            set
            {
                this.maxAge = value;
            }
        }

        /// <summary>
        /// Gets or sets the security password max invalid password attempts.
        /// </summary>
        /// <value>The security password max invalid password attempts.</value>
        public System.Int32 ConsecutiveBadLoginsAllowed
        {
            get
            {
                return this.consecutiveBadLoginsAllowed;
            }
            set
            {
                this.consecutiveBadLoginsAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets the length of the history stored.
        /// </summary>
        /// <value>The length of the history.</value>
        public System.Int32 HistoryLength
        {
            get
            {
                return this.historyLength;
            }
            set
            {
                this.historyLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the the password attempt window.
        /// </summary>
        /// <value>The security password attempt window.</value>
        public System.Int32 PasswordAttemptWindow
        {
            get
            {
                return this.passwordAttemptWindow;
            }
            set
            {
                this.passwordAttemptWindow = value;
            }
        }

        /// <summary>
        /// Gets or sets the security password min required non alpha numeric.
        /// </summary>
        /// <value>The security password min required non alpha numeric.</value>
        public System.Int32 MinRequiredNonAlphanumericCharacters
        {
            get
            {
                return this.minRequiredNonAlphanumericCharacters;
            }
            set
            {
                this.minRequiredNonAlphanumericCharacters = value;
            }

        }

        /// <summary>
        /// Gets or sets the security password password length allowed.
        /// </summary>
        /// <value>The security password password length allowed.</value>
        public System.Int32 MinRequiredPasswordLength
        {
            get
            {
                return this.minRequiredPasswordLength;
            }
            set
            {
                this.minRequiredPasswordLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the grace logins allowed.
        /// </summary>
        /// <value>The grace logins allowed.</value>
        public System.Int32 GraceLoginsAllowed
        {
            get
            {
                return this.graceLoginsAllowed;
            }
            set
            {
                this.graceLoginsAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether requires unique email.
        /// </summary>
        /// <value><c>true</c> if requires unique email; otherwise, <c>false</c>.</value>
        public System.Boolean RequiresUniqueEmail
        {
            get
            {
                return this.requiresUniqueEmail;
            }
            set
            {
                this.requiresUniqueEmail = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [requires question and answer].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [requires question and answer]; otherwise, <c>false</c>.
        /// </value>
        public System.Boolean RequiresQuestionAndAnswer
        {
            get
            {
                return this.requiresQuestionAndAnswer;
            }
            set
            {
                this.requiresQuestionAndAnswer = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable password reset].
        /// </summary>
        /// <value><c>true</c> if [enable password reset]; otherwise, <c>false</c>.</value>
        public System.Boolean EnablePasswordReset
        {
            get
            {
                return this.enablePasswordReset;
            }
            set
            {
                this.enablePasswordReset = value;
            }
        }

        /// <summary>
        /// Get or sets the auto unlock account delay in minutes. If the value is 0 or equals max int, the account is not unlocked automatically.
        /// </summary>
        /// <value>The auto unlock account delay in minutes.</value>
        public Int32 AutoUnlockBlockedAccountAfterDelayInMinutes
        {
            get
            {
                return this.autoUnlockBlockedAccountAfterDelayInMinutes;
            }
            set
            {
                this.autoUnlockBlockedAccountAfterDelayInMinutes = value;
            }
        }


        #region ISerializable Members

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the same field set and names the deserializing constructor reads, so renaming
            // a field breaks reading older data unless the catch above covers it.
            foreach (MemberInfo member in FormatterServices.GetSerializableMembers(GetType(), context))
            {
                FieldInfo fieldInfo = (FieldInfo)member;
                info.AddValue(fieldInfo.Name, fieldInfo.GetValue(this), fieldInfo.FieldType);
            }
        }

        #endregion

        #region Clone

        internal VGPasswordPolicyData Clone()
        {
            // Starts from the defaults and then overwrites every field; a field added later must
            // be copied here as well or the clone keeps its default.
            VGPasswordPolicyData clone = new VGPasswordPolicyData();

            clone.consecutiveBadLoginsAllowed = this.consecutiveBadLoginsAllowed;
            clone.enablePasswordReset = this.enablePasswordReset;
            clone.graceLoginsAllowed = this.graceLoginsAllowed;
            clone.historyLength = this.historyLength;
            clone.maxAge = this.maxAge;
            clone.minRequiredNonAlphanumericCharacters = this.minRequiredNonAlphanumericCharacters;
            clone.minRequiredPasswordLength = this.minRequiredPasswordLength;
            clone.name = this.name;
            clone.passwordAttemptWindow = this.passwordAttemptWindow;
            clone.passwordValidation = this.passwordValidation;
            clone.passwordValidationMsg = this.passwordValidationMsg;
            clone.requiresQuestionAndAnswer = this.requiresQuestionAndAnswer;
            clone.requiresUniqueEmail = this.requiresUniqueEmail;
            clone.autoUnlockBlockedAccountAfterDelayInMinutes = this.autoUnlockBlockedAccountAfterDelayInMinutes;
            return clone;
        }

        #endregion
    }
}
