/*
 * Adapts a membership user to an editable view model and back. The constructor copies the user's
 * fields into flat properties, keeps the source object in VGUser, masks the password answer and
 * derives CanDuplicateUser from the authentication mode. ToVGObject writes the editable fields
 * back into a membership user after the base null check. The three validation flags have private
 * setters, so only the converting constructor fills them.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA.Policy;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class MembershipUser : VGEntityBase
    {
        private VGMembershipUser _vgMembershipUser;
        public MembershipUser():base() { }

        /// <summary>
        /// vgUser must not be null. The parameterless base constructor leaves Id as Guid.Empty, so
        /// the user's identity is carried only in the RepositoryId string.
        /// </summary>
        public MembershipUser(VGMembershipUser vgUser) : base()
        {
            _vgMembershipUser = vgUser;

            this.RepositoryId = vgUser.RepositoryId;
            this.Name = vgUser.UserName;
            this.LastModification = vgUser.LastModificationLT;
            this.FirstName = vgUser.FirstName;
            this.LastName = vgUser.LastName;
            this.Email = vgUser.Email;
            // Mode holds the name of the enum member, for example "Windows", not its numeric
            // value.
            this.Mode = vgUser.AuthenticationMode.ToString();
            this.IsLockedOut = vgUser.IsLockedOut;
            this.IsApproved = vgUser.IsApproved;
            this.EnableMFA = vgUser.IsMFAEnabled;
            this.CreationDate = vgUser.CreationDateLT;
            this.Title = vgUser.Title;
            this.Comment = vgUser.Comment;
            this.StartDate = vgUser.StartDate;
            this.EndDate = vgUser.EndDate;
            this.MfASkipUntil = vgUser.MfASkipUntil;
            this.PasswordQuestion = vgUser.PasswordQuestion;
            // The real answer is never copied. A placeholder appears only when a question exists,
            // and a user with no question gets a null answer.
            if (!string.IsNullOrEmpty(vgUser.PasswordQuestion))
            {
                this.PasswordAnswer = "*****";
            }
            this.MustChangePasswordAtNextLogon = vgUser.MustChangePasswordAtNextLogon;

            // Only these authentication modes allow duplication. For any other mode,
            // CanDuplicateUser keeps its default value of false.
            if ( vgUser.AuthenticationMode == VGAuthenticationMode.Windows ||
                vgUser.AuthenticationMode == VGAuthenticationMode.Federation ||
                vgUser.AuthenticationMode == VGAuthenticationMode.Database ||
                vgUser.AuthenticationMode == VGAuthenticationMode.Windows)
            {
                this.CanDuplicateUser = true;
            }

            this.IsEmailAddressValidated = vgUser.IsEmailValidated;
            this.IsMobileNumberValidated = vgUser.IsMobileNumberValidated;
            this.IsMicrosoftAuthenticatorValidated = vgUser.IsMicrosoftAuthenticatorValidated;
        }

        /// <summary>
        /// Starts as an empty list, and the converting constructor does not fill it.
        /// </summary>
        public List<VGUserMFAContainer> MFAContainer { get; set; } = new List<VGUserMFAContainer>();

        public VGMembershipUser VGUser
        {
            get
            {
                return _vgMembershipUser;
            }
            set
            {
                _vgMembershipUser = value;
            }
        }

        public string Title { get; set; }
                
        public string Comment { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string PasswordQuestion { get; set; }

        [DataType(DataType.Password)]
        public string PasswordAnswer { get; set; }

        public bool MustChangePasswordAtNextLogon { get; set; }

        /// <summary>
        /// Aliases Name, so setting either one changes both.
        /// </summary>
        public string UserName
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string Mode { get; set; }

        public bool IsLockedOut { get; set; }

        public bool EnableMFA { get; set; }

        public bool IsApproved { get; set; }

        public DateTime CreationDate { get; set; }

        public string ImageUrl { get; set; }

        public DateTime MfASkipUntil { get; set; }

        public string MobileNumber { get; set; }

        #region MFA Properties

        public bool IsRequiredMobileNumber { get; set; }
        public bool IsRequiredEmailAddress { get; set; }

        #endregion

        #region Duplicate User

        public bool CanDuplicateUser { get; set; }

        #endregion

        public bool IsEmailAddressValidated { get; private set; }

        public bool IsMobileNumberValidated { get; private set; }

        public bool IsMicrosoftAuthenticatorValidated { get; private set; }

        
        /// <summary>
        /// The converting constructor does not fill this; callers assign it, for example with a
        /// MembershipADUserInfo.
        /// </summary>
        public IMembershipUserInfo MembershipUserInfo { get; set; }

        /// <summary>
        /// vgObject must be a VGMembershipUser: the base rejects null, and each line below casts
        /// with as and assigns through the result. Name, Mode, PasswordQuestion, PasswordAnswer,
        /// MfASkipUntil and the validation flags are not written back.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            base.ToVGObject(vgObject);
            (vgObject as VGMembershipUser).FirstName = this.FirstName;
            (vgObject as VGMembershipUser).LastName = this.LastName;
            (vgObject as VGMembershipUser).Email = this.Email;
            (vgObject as VGMembershipUser).IsLockedOut = this.IsLockedOut;
            (vgObject as VGMembershipUser).IsApproved = this.IsApproved;
            (vgObject as VGMembershipUser).IsMFAEnabled = this.EnableMFA;
            (vgObject as VGMembershipUser).Title = this.Title;
            (vgObject as VGMembershipUser).Comment = this.Comment;
            (vgObject as VGMembershipUser).StartDate = this.StartDate;
            (vgObject as VGMembershipUser).EndDate = this.EndDate;
            (vgObject as VGMembershipUser).MustChangePasswordAtNextLogon = this.MustChangePasswordAtNextLogon;
        }
    }
    /// <summary>
    /// Carries a directory account type as the user info payload.
    /// </summary>
    public sealed class MembershipADUserInfo : IMembershipUserInfo
    {
        public VGIdentityAccountType AccountType;
    }
}
