/*
 * Builds the view model for editing a multi-factor authentication policy, either the global policy
 * or one tied to an application. The constructor fixes the context: the ids and the read and
 * update rights. SetPolicy then copies a policy in and masks each email, SMS and authenticator
 * preference by what the license allows. Repository policies also supply the enrollment URL and
 * scope. Other policies instead derive the two override flags from what was copied. The three
 * select-list properties start as empty lists and are filled elsewhere.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using System;
using System.Collections.Generic;


namespace Talmerex.VisualGuard.WebConsole.Models.Setting
{
    public class MFAPolicyModel
    {
        private List<SelectListItem> _enrollmentUrlTypes = new List<SelectListItem>();
        private List<SelectListItem> _sessionDurationTypes = new List<SelectListItem>();
        private List<SelectListItem> _scopeTypes = new List<SelectListItem>();

        public List<SelectListItem> EnrollmentUrlTypes { get { return _enrollmentUrlTypes; } set { _enrollmentUrlTypes = value; } }
        public List<SelectListItem> SessionDurationTypes { get { return _sessionDurationTypes; } set { _sessionDurationTypes = value; } }
        public List<SelectListItem> ScopeTypes { get { return _scopeTypes; } set { _scopeTypes = value; } }

        public MFAPolicyModel() { }
        /// <summary>
        /// A null application marks the global policy: ApplicationId becomes Guid.Empty and the
        /// name is the fixed label "Global Policy".
        /// </summary>
        public MFAPolicyModel(bool canReadMFA, bool canUpdateMFA, bool isApplicationMFAPolicy, VGApplication application)
        {
            CanReadMFA = canReadMFA;
            CanUpdateMFA= canUpdateMFA;
            IsApplicationMFAPolicy = isApplicationMFAPolicy;
            if (application !=null)
            {
                ApplicationId = application.ApplicationId;
                ApplicationName = application.Name;
            }
            else
            {
                ApplicationId = Guid.Empty;
                ApplicationName = "Global Policy";
            }
        }

        #region Context
        public Guid ApplicationId { get; set; }
        public string ApplicationName { get; set; }
        public bool IsApplicationMFAPolicy { get; set; }
        public bool CanReadMFA { get; set; }
        public bool CanUpdateMFA { get; set; }
        #endregion

        #region Policy
        public int? GraceLogin { get; set; }
        public VGMFAEnrollmentUrlType EnrollmentUrlType { get; set; }
        public VGMFAPolicySessionDurationType SessionDurationType { get; set; }
        public string EnrollmentUrl { get; set; }
        public bool GraceLogin_Override { get; set; }
        public bool Preference_Override { get; set; }
        public bool OTPViaEmail { get; set; }
        public bool OTPViaSMS { get; set; }
        public bool LinkViaSMS { get; set; }
        public bool LinkViaEmail{ get; set; }
        public bool IsEnabled { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowSMS { get; set; }
        public bool AllowTOTP { get; set; }
        public bool TOTPMicrosoftAuthenticator { get; set; }
        public bool CanSkipIfUserIsNotMFAEnabled { get; set; }
        #endregion

        #region VGMFARepositoryPolicy
        public VGMFAScopeInformation Scope { get; set; }
        public int? SessionDuration { get; set; }
        public bool Settings_Override { get; set; }
        public bool IsGlobalMFACopy { get; set; }
        #endregion
   
        /// <summary>
        /// Both arguments are dereferenced without a null check, so neither may be null. Each
        /// preference flag is reset to false first. A second call with a narrower license therefore
        /// clears flags set by an earlier call.
        /// </summary>
        public void SetPolicy(VGIMFAPolicy mfaPolicy, Talmerex.VisualGuard.Security.Repository.License.VGMFALicense mfaLicense)
        {
            this.IsEnabled = mfaPolicy.IsEnabled;

            this.LinkViaEmail = false;
            this.OTPViaEmail = false;
            // A preference the policy holds but the license forbids stays false. For example, a
            // policy with an email link preference under a license with AllowEmail false leaves
            // LinkViaEmail false.
            if (mfaLicense.AllowEmail)
            {
                if (mfaPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.Link))
                {
                    this.LinkViaEmail = true;
                }
                if (mfaPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.OTP))
                {
                    this.OTPViaEmail = true;
                }
            }

            this.LinkViaSMS = false;
            this.OTPViaSMS = false;
            if (mfaLicense.AllowSMS)
            {
               if (mfaPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.Link))
               {
                   this.LinkViaSMS = true;
               }
               if (mfaPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.OTP))
               {
                   this.OTPViaSMS = true;
               }
            }

            // The authenticator preference counts only when the license allows TOTP and the policy
            // prefers OTP through Microsoft Authenticator.
            this.TOTPMicrosoftAuthenticator = false;
            if(mfaLicense.AllowTOTP && mfaPolicy.HasPreference(VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP))
            {
                this.TOTPMicrosoftAuthenticator = true;
            }

            // Both branches yield the policy's own nullable value, so a null grace login stays
            // null here.
            this.GraceLogin = mfaPolicy.GraceLogin.HasValue ? mfaPolicy.GraceLogin.Value : mfaPolicy.GraceLogin;

            this.CanSkipIfUserIsNotMFAEnabled = mfaPolicy.CanSkipIfUserIsNotMFAEnabled;
            this.SessionDuration = mfaPolicy.SessionDuration;
            this.SessionDurationType = mfaPolicy.SessionDurationType;

            // A repository policy copies only the enrollment settings and scope.
            // Preference_Override and GraceLogin_Override keep whatever values they held before
            // the call.
            if (mfaPolicy is VGMFARepositoryPolicy)
            {
                this.EnrollmentUrlType = ((VGMFARepositoryPolicy)mfaPolicy).EnrollmentUrlType;
                // A null enrollment URL stays null through the null-conditional call; otherwise
                // leading and trailing whitespace is removed.
                this.EnrollmentUrl = ((VGMFARepositoryPolicy)mfaPolicy).EnrollmentUrl?.Trim();
                this.Scope = ((VGMFARepositoryPolicy)mfaPolicy).Scope;
            }
            else
            {
                // The preference override is on only if at least one email, SMS or TOTP
                // preference survived the license mask.
                this.Preference_Override = true;
                if (!this.OTPViaSMS && !this.OTPViaEmail && !this.LinkViaSMS && !this.LinkViaEmail && !this.TOTPMicrosoftAuthenticator)
                {
                    this.Preference_Override = false;
                }

                // GraceLogin_Override mirrors whether the policy sets a grace login at all: null
                // gives false, and any value, zero included, gives true.
                if (!mfaPolicy.GraceLogin.HasValue)
                {
                    this.GraceLogin_Override = false;
                }
                else
                {
                    this.GraceLogin_Override = true;
                }
            }
        }
    }
}
