/*
 * Holds the multi-factor authentication settings: the MFA service URL, OTP expiry, length and
 * character type, secure link expiry, a support flag per delivery channel, and the sender, subject
 * and message templates for SMS and email OTP and link messages. The channel flags have internal
 * setters, and each public template, sender or subject setter throws VGInvalidActionException
 * unless its channel flag is already true. Assembly code must therefore enable a channel before
 * those values can be changed. Persistence goes through a VGSerializationVersionning key-value
 * store: GetObjectData stages fields under string keys, and the deserializing constructor reads
 * back only the keys that are present, leaving other fields at their initial values.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Module;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// What gets stored is decided by GetObjectData and the constructor taking SerializationInfo,
    /// so a new field persists only if it is written and read under the same key in both.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(VGPropertySorter))]
    public class VGMFAConfigurationInformation : VGIModuleConfigurationObject
    {
        // Variables
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        // Variables containing default values

        #region Default variables

        // OTP related properties
        private int _otpExpirationTime = 120;
        /// <summary>
        /// Secure link lifetime in seconds, exposed as LinkExpirationTime; the default of 120 lies
        /// inside the 60–240 range that setter enforces.
        /// </summary>
        private int _vgSecureLinkExpirationTime = 120;
        /// <summary>
        /// Default OTP length of 6, inside the 3–9 range that OTPLength enforces.
        /// </summary>
        private int _otpLength = 6;
        private OTPType _otpType = OTPType.Numeric;

        // SMS OTP Default Values
        private string _smsOTPMessageTemplate = string.Empty;
        /// <summary>
        /// Initial SMS link template, holding the {%VGMFALINK%} placeholder listed in
        /// MessageTemplateVariables; SetDefaultMFAConfiguration writes the same text again.
        /// </summary>
        private string _smsLinkMessageTemplate = "Visual Guard: Please click on below link to sign in: {%VGMFALINK%}. Do not share this link with anyone.";

        // Email OTP Default Values
        private string _emailOTPMessageTemplate = string.Empty;
        /// <summary>
        /// Sender values change only through their gated setters or deserialization;
        /// SetDefaultMFAConfiguration does not reset them.
        /// </summary>
        private string _emailOTPFrom = "VisualGuard";
        private string _emailOTPSubject = "Verification Code – Action Required";

        // Email Enrollment OTP Default Values
        private string _emailEnrollmentOTPMessageTemplate = string.Empty;
        /// <summary>
        /// The public constructor overwrites this with identical text, so the initializer only
        /// matters for an instance built by the deserializing constructor from data lacking this
        /// key.
        /// </summary>
        private string _smsEnrollmentOTPMessageTemplate = "{%VGMFAOTP%} is your verification code for Enrollment. For your security, do not share this code.";

        // Email Link Default Values
        private string _emailLinkMessageTemplate = string.Empty;
        private string _emailLinkFrom = "VisualGuard";
        private string _emailLinkSubject = "Verification Link – Action Required";
        /// <summary>
        /// All five channel flags start false, so on a new instance every gated template, sender
        /// and subject setter throws until internal code turns the matching flag on.
        /// </summary>
        private bool _isSMSOTPSupported = false;
        private bool _isSMSLinkSupported = false;
        private bool _isEmailOTPSupported = false;
        private bool _isEmailLinkSupported = false;
        private bool _isTOTPSupported = false;
        /// <summary>
        /// TOTP lifetime in seconds; it has no setter and is neither written by GetObjectData nor
        /// read back, so it stays 30 on every instance.
        /// </summary>
        private int _totpExpirationTime = 30;
        #endregion

        // Define default Urls
        private string _urlMFAService = "https://mfa.authservice.example";
        #region Properties

        // MFA Service section
        [Description("Set the url of VGMFAService by default is https://mfa.authservice.example")]
        [Category("MFA Service")]
        [PropertyOrder(1)]
        public string MFAServiceUrl
        {
            get { return _urlMFAService; }
            set
            {
                // A null or empty value is ignored without error, leaving the previous URL in
                // place; any other string is stored unchecked.
                if (string.IsNullOrEmpty(value))
                    return;

                _urlMFAService = value;
            }
        }

        #region OTP Settings
        [Description("Gets or sets OTP Expiration time (In seconds) (It must be between 60 and 240)")]
        [Category("OTPSettings")]
        [PropertyOrder(1)]
        public int OTPExpirationTime
        {
            get { return _otpExpirationTime; }
            set
            {
                // Bounds are inclusive: 60 and 240 are accepted, while 59 or 241 throw and leave
                // the stored value unchanged.
                if (value < 60 || value > 240)
                {
                    throw new VGInvalidActionException("OTP expiration must be between 60 and 240 seconds");
                }

                // Assignment is reached only after the range check passes, so this property can
                // never put an out-of-range value into the field.
                _otpExpirationTime = value;
            }
        }

        [Description("Gets or sets OTP Length (It must be between 3 and 9)")]
        [Category("OTPSettings")]
        [PropertyOrder(2)]
        public int OTPLength
        {
            get { return _otpLength; }
            set
            {
                // Inclusive bounds: lengths 3 through 9 are stored, while 2 or 10 throw before
                // assignment.
                if (value < 3 || value > 9)
                {
                    throw new VGInvalidActionException("OTP length must be between 3 and 9");
                }

                _otpLength = value;
            }
        }

        [Description("Gets or sets OTP type (Numeric, Alphabets, or AlphaNumeric)")]
        [Category("OTPSettings")]
        [PropertyOrder(3)]
        public OTPType OTPType
        {
            get { return _otpType; }
            // There is no validation, so any OTPType value is stored, including an integer cast
            // outside the defined members.
            set { _otpType = value; }
        }
        #endregion

        #region Sms Authentication

        // Sms OTP
        [Description("Gets if SMS OTP supported")]
        [Category("SMS OTP")]
        [PropertyOrder(1)]
        public bool IsSMSOTPSupported
        {
            get { return _isSMSOTPSupported; }
            // The setter is internal, so outside callers can read but not change the flag that
            // gates the SMS OTP template setters below.
            internal set { _isSMSOTPSupported = value; }
        }

        [Description("Gets or sets SMS OTP message template for user authentication. (Example: Your {%VGMFAOTP%} for authentication)")]
        [Category("SMS OTP")]
        [PropertyOrder(2)]
        public string SMSOTPMessageTemplate
        {
            get { return _smsOTPMessageTemplate; }
            set
            {
                // Only the setter is gated. The getter returns the default template even while SMS
                // OTP is unsupported, and a rejected value leaves the field untouched.
                if (!_isSMSOTPSupported)
                {
                    throw new VGInvalidActionException("IsSMSOTPSupported is false, Please set it to true.");
                }

                _smsOTPMessageTemplate = value;
            }
        }

        [Description("Gets or sets SMS OTP message template for user enrollment. (Example: Your {%VGMFAOTP%} for validation)")]
        [Category("SMS OTP")]
        [PropertyOrder(3)]
        public string SMSEnrollmentOTPMessageTemplate
        {
            get { return _smsEnrollmentOTPMessageTemplate; }
            set
            {
                // The enrollment and authentication SMS templates share the same IsSMSOTPSupported
                // gate; there is no separate enrollment flag.
                if (!_isSMSOTPSupported)
                {
                    throw new VGInvalidActionException("IsSMSOTPSupported is false, Please set it to true.");
                }

                _smsEnrollmentOTPMessageTemplate = value;
            }
        }
        #endregion

        #region Email Authentication

        // Email OTP
        [Description("Gets if email OTP supported")]
        [Category("Email OTP")]
        [PropertyOrder(1)]
        public bool IsEmailOTPSupported
        {
            get { return _isEmailOTPSupported; }
            internal set { _isEmailOTPSupported = value; }
        }

        [Description("Gets or sets Email OTP From")]
        [Category("Email OTP")]
        [PropertyOrder(2)]
        public string EmailOTPFrom
        {
            get { return _emailOTPFrom; }
            set
            {
                // Checks through the IsEmailOTPSupported property, whose getter returns the same
                // field, so the result matches reading _isEmailOTPSupported directly.
                if (!IsEmailOTPSupported)
                {
                    throw new VGInvalidActionException("IsEmailOTPSupported is false, Please set it to true.");
                }

                _emailOTPFrom = value;
            }
        }

        [Description("Gets or sets Email OTP Subject")]
        [Category("Email OTP")]
        [PropertyOrder(3)]
        public string EmailOTPSubject
        {
            get { return _emailOTPSubject; }
            set
            {
                if (!IsEmailOTPSupported)
                {
                    throw new VGInvalidActionException("IsEmailOTPSupported is false, Please set it to true.");
                }

                _emailOTPSubject = value;
            }
        }

        [Description("Gets or sets Email OTP message template for user authentication. (Example: Your {%VGMFAOTP%} for authentication)")]
        [Category("Email OTP")]
        [PropertyOrder(4)]
        public string EmailOTPMessageTemplate
        {
            get { return _emailOTPMessageTemplate; }
            set
            {
                if (!IsEmailOTPSupported)
                {
                    throw new VGInvalidActionException("IsEmailOTPSupported is false, Please set it to true.");
                }

                _emailOTPMessageTemplate = value;
            }
        }

        [Description("Gets or sets Email OTP message template for user enrollment. (Example: Your {%VGMFAOTP%} for validation)")]
        [Category("Email OTP")]
        [PropertyOrder(5)]
        public string EmailEnrollmentOTPMessageTemplate
        {
            get { return _emailEnrollmentOTPMessageTemplate; }
            set
            {
                // The email enrollment template is gated by the same email OTP flag as
                // authentication; its initial value is empty and SetDefaultMFAConfiguration keeps
                // it empty.
                if (!IsEmailOTPSupported)
                {
                    throw new VGInvalidActionException("IsEmailOTPSupported is false, Please set it to true.");
                }

                _emailEnrollmentOTPMessageTemplate = value;
            }
        }
        #endregion

        #region Add VGSecure Sms

        [Description("Gets or sets Link Expiration time (In seconds) (It must be between 60 and 240)")]
        [Category("LinkSettings")]
        [PropertyOrder(1)]
        public int LinkExpirationTime
        {
            get { return _vgSecureLinkExpirationTime; }
            set
            {
                // Uses the same inclusive 60–240 second window as OTPExpirationTime but is checked
                // and stored independently; for example, 300 throws here whatever the OTP expiry
                // is.
                if (value < 60 || value > 240)
                {
                    throw new VGInvalidActionException("VGSecure link expiration must be between 60 and 240 seconds");
                }

                _vgSecureLinkExpirationTime = value;
            }
        }

        [Description("Gets if SMS Link supported")]
        [Category("SMS Link")]
        [PropertyOrder(1)]
        public bool IsSMSLinkSupported
        {
            get { return _isSMSLinkSupported; }
            // Internal setter; this flag alone gates SMSLinkMessageTemplate, independent of the
            // SMS OTP flag.
            internal set { _isSMSLinkSupported = value; }
        }

        [Description("Gets or sets SMS Link message template  (Example: Your {%VGMFALINK%} for authentication)")]
        [Category("SMS Link")]
        [PropertyOrder(2)]
        public string SMSLinkMessageTemplate
        {
            get { return _smsLinkMessageTemplate; }
            set
            {
                // While the flag is false, assigning any value throws VGInvalidActionException,
                // even the current default.
                if (!_isSMSLinkSupported)
                {
                    throw new VGInvalidActionException("IsSMSLinkSupported is false, Please set it to true.");
                }

                _smsLinkMessageTemplate = value;
            }
        }
        #endregion

        #region Email Authentication
        [Description("Gets if email Link supported")]
        [Category("Email Link")]
        [PropertyOrder(1)]
        public bool IsEmailLinkSupported
        {
            get { return _isEmailLinkSupported; }
            // Internal setter; this flag gates the email link sender, subject and template
            // setters.
            internal set { _isEmailLinkSupported = value; }
        }

        [Description("Gets or sets Email Link From")]
        [Category("Email Link")]
        [PropertyOrder(2)]
        public string EmailLinkFrom
        {
            get { return _emailLinkFrom; }
            set
            {
                // The email link sender, subject and template share this one flag, and the email
                // OTP flag has no effect here.
                if (!IsEmailLinkSupported)
                {
                    throw new VGInvalidActionException("IsEmailLinkSupported is false, Please set it to true.");
                }

                _emailLinkFrom = value;
            }
        }

        [Description("Gets or sets Email Link Subject")]
        [Category("Email Link")]
        [PropertyOrder(3)]
        public string EmailLinkSubject
        {
            get { return _emailLinkSubject; }
            set
            {
                if (!IsEmailLinkSupported)
                {
                    throw new VGInvalidActionException("IsEmailLinkSupported is false, Please set it to true.");
                }

                _emailLinkSubject = value;
            }
        }

        [Description("Gets or sets Email Link message template. (Example: Your {%VGMFALINKHTML%} or {%VGMFALINK%} for authentication)")]
        [Category("Email Link")]
        [PropertyOrder(4)]
        public string EmailLinkMessageTemplate
        {
            get { return _emailLinkMessageTemplate; }
            set
            {
                // The template stays empty by default; once the email link flag is true, the
                // setter stores any string, including null.
                if (!IsEmailLinkSupported)
                {
                    throw new VGInvalidActionException("IsEmailLinkSupported is false, Please set it to true.");
                }

                _emailLinkMessageTemplate = value;
            }
        }
        #endregion

        //misc
        [Description("Gets Message Template internal variables, You can use these variables for message templates.")]
        [Category("Misc")]
        [PropertyOrder(1)]
        [ReadOnly(true)]
        public string MessageTemplateVariables { get { return "{%VGMFALINKHTML%},{%VGMFALINK%},{%VGMFAOTP%},{%EXPIRY_TIME%}"; } }

        #region TOTP Authentication

        [Description("Gets if TOTP supported")]
        [Category("Time based OTP Authenticator")]
        [PropertyOrder(1)]
        public bool IsTOTPSupported
        {
            get { return _isTOTPSupported; }
            // The TOTP flag has an internal setter but gates no setter in this class; it is only
            // stored and restored by serialization.
            internal set { _isTOTPSupported = value; }
        }

        [Description("Gets the TOTP expiration time (in seconds)")]
        [Category("Time based OTP Authenticator")]
        [PropertyOrder(2)]
        public int TOTPExpirationTime
        {
            // Getter only; the value always comes from the field initializer of 30.
            get { return _totpExpirationTime; }
        }
        #endregion
        #endregion

        #region Serialization

        /// <summary>
        /// Constructor
        /// </summary>
        public VGMFAConfigurationInformation()
        {
            // Public construction applies SetDefaultMFAConfiguration, which replaces the empty SMS
            // OTP template initializer with text; the deserializing constructor skips this step.
            SetDefaultMFAConfiguration();
        }

        /// <summary>
        /// Assigns fields directly instead of going through the properties, so the channel-flag
        /// checks do not run and this works while every flag is false. It resets only the SMS
        /// templates, email subjects and email templates. Senders, flags, expiry times, OTP length
        /// and type, and the service URL keep their current values.
        /// </summary>
        internal void SetDefaultMFAConfiguration()
        {
            _smsOTPMessageTemplate = "{%VGMFAOTP%} is your verification code for Authentication. For your security, do not share this code.";
            _smsEnrollmentOTPMessageTemplate = "{%VGMFAOTP%} is your verification code for Enrollment. For your security, do not share this code.";
            _smsLinkMessageTemplate = "Visual Guard: Please click on below link to sign in: {%VGMFALINK%}. Do not share this link with anyone.";
            _emailOTPSubject = "Verification Code – Action Required";
            _emailLinkSubject = "Verification Link – Action Required";
            // The email templates are reset to empty rather than to default text, unlike the SMS
            // templates above.
            _emailOTPMessageTemplate = string.Empty;
            _emailEnrollmentOTPMessageTemplate = string.Empty;
            _emailLinkMessageTemplate = string.Empty;
        }

        /// <summary>
        /// Each field is staged in _serializationValues under a string key, and
        /// LoadSerializationInfo(info) is called once at the end to hand the staged set to info;
        /// the keys must match those read in the deserializing constructor.
        /// </summary>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("otpExpirationTime", _otpExpirationTime);
            _serializationValues.SetValue("otpLength", _otpLength);
            // The enum is stored as its int value and cast back on load, so changing the numeric
            // values of OTPType members would change what stored data means.
            _serializationValues.SetValue("otpType", (int)_otpType);
            _serializationValues.SetValue("vgSecureLinkExpirationTime", _vgSecureLinkExpirationTime);
            _serializationValues.SetValue("isSMSOTPSupported", _isSMSOTPSupported);
            _serializationValues.SetValue("isSMSLinkSupported", _isSMSLinkSupported);
            _serializationValues.SetValue("isEmailOTPSupported", _isEmailOTPSupported);
            _serializationValues.SetValue("isEmailLinkSupported", _isEmailLinkSupported);
            _serializationValues.SetValue("smsOTPMessageTemplate", _smsOTPMessageTemplate);
            _serializationValues.SetValue("smsEnrollmentOTPMessageTemplate", _smsEnrollmentOTPMessageTemplate);
            _serializationValues.SetValue("smsLinkMessageTemplate", _smsLinkMessageTemplate);
            _serializationValues.SetValue("emailOTPMessageTemplate", _emailOTPMessageTemplate);
            _serializationValues.SetValue("emailEnrollmentOTPMessageTemplate", _emailEnrollmentOTPMessageTemplate);
            _serializationValues.SetValue("emailOTPFrom", _emailOTPFrom);
            _serializationValues.SetValue("emailOTPSubject", _emailOTPSubject);
            _serializationValues.SetValue("emailLinkMessageTemplate", _emailLinkMessageTemplate);
            _serializationValues.SetValue("emailLinkFrom", _emailLinkFrom);
            _serializationValues.SetValue("emailLinkSubject", _emailLinkSubject);
            _serializationValues.SetValue("mfaServiceUrl", _urlMFAService);
            _serializationValues.SetValue("isTOTPSupported", _isTOTPSupported);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        internal VGMFAConfigurationInformation(SerializationInfo info, StreamingContext context)
        {
            // Builds the key store from info and reads only the keys it contains, so data lacking
            // a key keeps the field initializer. SetDefaultMFAConfiguration is not called, so a
            // missing smsOTPMessageTemplate yields an empty string rather than the text a new
            // instance gets.
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("otpExpirationTime"))
            {
                // Loaded values go straight into fields, so the 60–240 and 3–9 setter checks are
                // not applied; a stored length of 12 would be kept as is.
                _otpExpirationTime = _serializationValues.GetValue<int>("otpExpirationTime");
            }

            if (_serializationValues.ContainsKey("otpLength"))
            {
                _otpLength = _serializationValues.GetValue<int>("otpLength");
            }

            if (_serializationValues.ContainsKey("otpType"))
            {
                // An integer outside the defined OTPType members is cast without error and kept.
                _otpType = (OTPType)_serializationValues.GetValue<int>("otpType");
            }

            if (_serializationValues.ContainsKey("vgSecureLinkExpirationTime"))
            {
                _vgSecureLinkExpirationTime = _serializationValues.GetValue<int>("vgSecureLinkExpirationTime");
            }

            if (_serializationValues.ContainsKey("isSMSOTPSupported"))
            {
                // Flags are restored before templates, but the order has no effect here because
                // fields are assigned directly, bypassing the flag checks in the template setters.
                _isSMSOTPSupported = _serializationValues.GetValue<bool>("isSMSOTPSupported");
            }

            if (_serializationValues.ContainsKey("isSMSLinkSupported"))
            {
                _isSMSLinkSupported = _serializationValues.GetValue<bool>("isSMSLinkSupported");
            }

            if (_serializationValues.ContainsKey("isEmailOTPSupported"))
            {
                _isEmailOTPSupported = _serializationValues.GetValue<bool>("isEmailOTPSupported");
            }

            if (_serializationValues.ContainsKey("isEmailLinkSupported"))
            {
                _isEmailLinkSupported = _serializationValues.GetValue<bool>("isEmailLinkSupported");
            }

            if (_serializationValues.ContainsKey("smsOTPMessageTemplate"))
            {
                _smsOTPMessageTemplate = _serializationValues.GetValue<string>("smsOTPMessageTemplate");
            }

            if (_serializationValues.ContainsKey("smsEnrollmentOTPMessageTemplate"))
            {
                _smsEnrollmentOTPMessageTemplate = _serializationValues.GetValue<string>("smsEnrollmentOTPMessageTemplate");
            }

            if (_serializationValues.ContainsKey("smsLinkMessageTemplate"))
            {
                _smsLinkMessageTemplate = _serializationValues.GetValue<string>("smsLinkMessageTemplate");
            }

            if (_serializationValues.ContainsKey("emailOTPMessageTemplate"))
            {
                _emailOTPMessageTemplate = _serializationValues.GetValue<string>("emailOTPMessageTemplate");
            }

            if (_serializationValues.ContainsKey("emailEnrollmentOTPMessageTemplate"))
            {
                _emailEnrollmentOTPMessageTemplate = _serializationValues.GetValue<string>("emailEnrollmentOTPMessageTemplate");
            }

            if (_serializationValues.ContainsKey("emailOTPFrom"))
            {
                _emailOTPFrom = _serializationValues.GetValue<string>("emailOTPFrom");
            }

            if (_serializationValues.ContainsKey("emailOTPSubject"))
            {
                _emailOTPSubject = _serializationValues.GetValue<string>("emailOTPSubject");
            }

            if (_serializationValues.ContainsKey("emailLinkMessageTemplate"))
            {
                _emailLinkMessageTemplate = _serializationValues.GetValue<string>("emailLinkMessageTemplate");
            }

            if (_serializationValues.ContainsKey("emailLinkFrom"))
            {
                _emailLinkFrom = _serializationValues.GetValue<string>("emailLinkFrom");
            }

            if (_serializationValues.ContainsKey("emailLinkSubject"))
            {
                _emailLinkSubject = _serializationValues.GetValue<string>("emailLinkSubject");
            }

            if (_serializationValues.ContainsKey("mfaServiceUrl"))
            {
                // Assigned directly, so a stored null or empty URL replaces the default, whereas
                // the MFAServiceUrl setter would ignore it.
                _urlMFAService = _serializationValues.GetValue<string>("mfaServiceUrl");
            }

            if (_serializationValues.ContainsKey("isTOTPSupported"))
            {
                // Read back to match the isTOTPSupported key written by GetObjectData; no key
                // exists for the TOTP expiration time.
                _isTOTPSupported = _serializationValues.GetValue<bool>("isTOTPSupported");
            }
        }
        #endregion
    }
}
