/*
 * Holds a full profile of an identity from the VGUSER module: names, title, comment, email,
 * password fields, approval, lock and activity dates, and a grace login count. Every value is a
 * settable auto-property, so the internal constructor yields an empty object that callers fill in.
 * GetObjectData writes all twenty values through VGSerializationVersionning and the serialization
 * constructor reads the same twenty keys back in the same order, so adding a property means
 * updating both lists. The length and required members are constants reported to editors; no
 * setter checks them.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity
{
    /// <summary>
    /// The debugger shows only Username and the constant module name, not the password or other
    /// fields.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("{Username} in module {VGIdentityModuleName}")]
    public sealed class VGUsernameInformation : VGIIdentityInformation, ISerializable,
                                                    VGIIdentityCommonInformation,
                                                    VGIIdentityIdInformation,
                                                    VGIIdentityUserNameInformation,
                                                    VGIIdentityTitleInformation,
                                                    VGIIdentityFirstNameInformation,
                                                    VGIIdentityLastNameInformation,
                                                    VGIIdentityCommentInformation,
                                                    VGIIdentityActivityDate,

                                                    VGIIdentitySupportedVGPasswordPolicy,
                                                    VGIIdentityApprovalSystem,
                                                    VGIIdentityLockingSystem,
                                                    VGIIdentityPasswordAnswerAndQuestion,
                                                    VGIIdentityForceResetPassword,
                                                    VGIIdentityEmailInformation,
                                                    VGIIdentityPasswordSystem
    {
        /// <summary>
        /// Rebuilt by both GetObjectData and the serialization constructor, so it only ever holds
        /// the values of the latest call.
        /// </summary>
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #region Init

        /// <summary>
        /// Leaves strings null, bools false, GraceLoginCount 0 and dates at default(DateTime) until
        /// callers set them.
        /// </summary>
        internal VGUsernameInformation() { }

        #endregion

        #region Serialization

        /// <summary>
        /// Internal rather than private, so code in this assembly can also call it with a
        /// SerializationInfo; each value goes in through its property setter.
        /// </summary>
        internal VGUsernameInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            Username = _serializationValues.GetValue<string>("Username");
            Id = _serializationValues.GetValue<string>("Id");
            Email = _serializationValues.GetValue<string>("Email");

            Password = _serializationValues.GetValue<string>("Password");
            PasswordQuestion = _serializationValues.GetValue<string>("PasswordQuestion");
            PasswordAnswer = _serializationValues.GetValue<string>("PasswordAnswer");

            // Value types come back through GetValue<bool>, GetValue<DateTime> and GetValue<int>;
            // each type argument mirrors the one GetObjectData passes to SetValue for that key.
            IsApproved = _serializationValues.GetValue<bool>("IsApproved");

            MustChangePasswordAtNextLogon = _serializationValues.GetValue<bool>("MustChangePasswordAtNextLogon");

            FirstName = _serializationValues.GetValue<string>("FirstName");
            LastName = _serializationValues.GetValue<string>("LastName");
            Comment = _serializationValues.GetValue<string>("Comment");

            StartDate = _serializationValues.GetValue<DateTime>("StartDate");
            EndDate = _serializationValues.GetValue<DateTime>("EndDate");

            Title = _serializationValues.GetValue<string>("Title");

            // The activity, login, password-change and lockout dates are restored independently;
            // nothing here keeps them consistent with IsLock or IsApproved.
            LastPasswordChangedDate = _serializationValues.GetValue<DateTime>("LastPasswordChangedDate");
            LastActivityDate = _serializationValues.GetValue<DateTime>("LastActivityDate");
            LastLoginDate = _serializationValues.GetValue<DateTime>("LastLoginDate");
            LastLockoutDate = _serializationValues.GetValue<DateTime>("LastLockoutDate");

            IsLock = _serializationValues.GetValue<bool>("IsLock");

            GraceLoginCount = _serializationValues.GetValue<int>("GraceLoginCount");
        }

        #endregion

        #region ISerializable Implementation

        /// <summary>
        /// Pushes each property into a fresh holder in the same order the constructor reads them,
        /// then hands the whole set to info in one LoadSerializationInfo call.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue<string>("Username", Username);
            _serializationValues.SetValue<string>("Id", Id);
            _serializationValues.SetValue<string>("Email", Email);

            // Password is written under its own key like every other field, so whatever the
            // property holds becomes part of the serialized output.
            _serializationValues.SetValue<string>("Password", Password);
            _serializationValues.SetValue<string>("PasswordQuestion", PasswordQuestion);
            _serializationValues.SetValue<string>("PasswordAnswer", PasswordAnswer);

            _serializationValues.SetValue<bool>("IsApproved", IsApproved);

            _serializationValues.SetValue<bool>("MustChangePasswordAtNextLogon", MustChangePasswordAtNextLogon);

            _serializationValues.SetValue<string>("FirstName", FirstName);
            _serializationValues.SetValue<string>("LastName", LastName);
            _serializationValues.SetValue<string>("Comment", Comment);

            _serializationValues.SetValue<DateTime>("StartDate", StartDate);
            _serializationValues.SetValue<DateTime>("EndDate", EndDate);

            _serializationValues.SetValue<string>("Title", Title);

            _serializationValues.SetValue<DateTime>("LastPasswordChangedDate", LastPasswordChangedDate);
            _serializationValues.SetValue<DateTime>("LastActivityDate", LastActivityDate);
            _serializationValues.SetValue<DateTime>("LastLoginDate", LastLoginDate);
            _serializationValues.SetValue<DateTime>("LastLockoutDate", LastLockoutDate);

            _serializationValues.SetValue<bool>("IsLock", IsLock);

            _serializationValues.SetValue<int>("GraceLoginCount", GraceLoginCount);

            // Load values
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region Properties

        public string Email { get; set; }

        public string Password { get; set; }

        public string PasswordQuestion { get; set; }

        public bool IsApproved { get; set; }

        public bool MustChangePasswordAtNextLogon { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// StartDate and EndDate stay at default(DateTime) when never set, and that value is what
        /// gets serialized.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Constant false; Title, FirstName, LastName and Comment are all reported as optional.
        /// </summary>
        public bool TitleIsRequired
        {
            get { return false; }
        }

        public DateTime LastPasswordChangedDate { get; set; }

        public DateTime LastActivityDate { get; set; }

        public DateTime LastLoginDate { get; set; }

        public DateTime LastLockoutDate { get; set; }

        public bool IsLock { get; set; }

        /// <summary>
        /// Settable here, though VGIIdentitySupportedVGPasswordPolicy exposes only a getter; the
        /// serialization constructor relies on this setter.
        /// </summary>
        public int GraceLoginCount { get; set; }

        public string Username { get; set; }

        public string Id { get; set; }

        public string PasswordAnswer { get; set; }

        #endregion

        #region VGIIdentityInformation Members

        /// <summary>
        /// Constant module name, never serialized, so it cannot differ after a round trip.
        /// </summary>
        public string VGIdentityModuleName
        {
            get { return "VGUSER"; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        /// <summary>
        /// Separate from UsernameMaxLength further down; both return 64, and callers through the
        /// interface read UsernameMaxLength.
        /// </summary>
        public int Usernamelength
        {
            get { return 64; }
        }

        #endregion

        #region VGIIdentityTitleInformationRead Members

        /// <summary>
        /// Title, first name, last name, username, password and password answer all report 64;
        /// comment reports 255 and password question 256.
        /// </summary>
        public int TitleMaxlength
        {
            get { return 64; }
        }

        #endregion

        #region VGIIdentityFirstNameInformationRead Members

        public int FirstNameMaxlength
        {
            get { return 64; }
        }

        public bool FirstNameIsRequired
        {
            get { return false; }
        }

        #endregion

        #region VGIIdentityLastNameInformationRead Members

        public int LastNameMaxlength
        {
            get { return 64; }
        }

        public bool LastNameIsRequired
        {
            get { return false; }
        }

        #endregion

        #region VGIIdentityCommentInformationRead Members

        /// <summary>
        /// Nothing in this class trims or rejects a Comment longer than 255; the limit is only
        /// reported.
        /// </summary>
        public int CommentMaxlength
        {
            get { return 255; }
        }

        public bool CommentIsRequired
        {
            get { return false; }
        }

        #endregion

        #region VGIIdentityPasswordAnswerAndQuestion Members

        public int PasswordAnswerMaxLength
        {
            get { return 64; }
        }

        public int PasswordQuestionMaxLength
        {
            get { return 256; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public int UsernameMaxLength
        {
            get { return 64; }
        }

        #endregion

        #region VGIIdentityPasswordSystem Members

        /// <summary>
        /// Reported only; the Password setter accepts a string of any length.
        /// </summary>
        public int PasswordMaxLength
        {
            get { return 64; }
        }

        #endregion
    }
}
