/*
 * Adjusts the multi-factor authentication claims of principals while a deployment copies them from
 * a source to a target. For an update, ResetMFAForUpdatePrincipal merges the source's email,
 * mobile and OTP authenticator claims into the target claim set. Data it copies or resets is
 * stamped with utcNow, and it decides whether MFA should be on from what the target had already
 * validated. For a creation, ResetMFAForCreatePrincipal restamps the source principal's own claims
 * and turns MFA off. NeedSkipForAttributeMFAEnabled tells callers to skip an email or mobile
 * profile attribute when the target already has that channel validated. Every method traces and
 * swallows exceptions, and the two reset methods change the claim sets they are given.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment.Tools;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.Deployment.Actions
{
    /// <summary>
    /// Base class for deployment actions.
    /// </summary>
    public class VGDeployActionBase
    {
        // MFA data is never deleted: the MFA data coming from the replacing source has an older TimeStamp,
        // so its dates are moved to now to let it through.

        protected void ResetMFAForUpdatePrincipal(VGIPrincipalInformation sourcePrincipalInfo, VGIPrincipalInformation targetPrincipalInfo, DateTime utcNow)
        {
            // Everything in this block edits targetPrincipalInfo.Claims in place. If an exception
            // is thrown, the steps already applied stay applied.
            try
            {
                var sourcePrincipal = sourcePrincipalInfo.Claims;
                var targetPrincipal = targetPrincipalInfo.Claims;
                // These three flags only become true from claims the target already had validated.
                // A claim copied from the source never sets them, so they feed the MFA-enabled
                // decision at the end.
                bool IsEmailValidatedOnTarget = false;
                bool IsMobileNumberValidatedOnTarget = false;
                bool hasEnabledOTPAuthenticator = false;

                if (targetPrincipal.IsSupportedEmail())
                {
                    var targeteMailClaim = targetPrincipal.GetEmailClaim();
                    if (targeteMailClaim != null)
                    {
                        // An unvalidated target email is replaced by the source email, with its
                        // address re-set at utcNow. A validated target email is kept untouched.
                        if (!targeteMailClaim.IsValidated) // target not validated
                        {
                            // get source mail to force EmailValidatedDate date
                            var sourceEmailClaim = sourcePrincipal.GetEmailClaim();
                            // If the source has no email claim, the unvalidated target claim stays
                            // as it is.
                            if (sourceEmailClaim != null)
                            {
                                sourceEmailClaim.SetEmailAddress(sourceEmailClaim.Email, utcNow);
                                targetPrincipal.SetClaim(sourceEmailClaim);
                            }
                        }
                        else
                        {
                            IsEmailValidatedOnTarget = true;
                        }
                    }
                }
                else  // target do not support mail
                {
                    // The target cannot hold an email claim, so the source one is copied across
                    // with its date moved to utcNow. This only happens when the source supports
                    // email.
                    if (sourcePrincipal.IsSupportedEmail())
                    {
                        var sourceEmailClaim = sourcePrincipal.GetEmailClaim();
                        if (sourceEmailClaim != null)
                        {
                            sourceEmailClaim.SetEmailAddress(sourceEmailClaim.Email, utcNow);
                            targetPrincipal.SetClaim(sourceEmailClaim);
                        }
                    }
                }


                // Mobile numbers follow the same rules as email. A validated target number is kept
                // and counted, an unvalidated one is replaced by the source number stamped at
                // utcNow, and an unsupported target receives the source number.
                if (targetPrincipal.IsSupportedMobileNumber())
                {
                    var targetMobileNumberClaim = targetPrincipal.GetMobileNumberClaim();
                    if (targetMobileNumberClaim != null)
                    {
                        if (!targetMobileNumberClaim.IsValidated)
                        {
                            // get source mobileNumber to force MobileNumberValidatedDate date
                            var sourceMobileNumberClaim = sourcePrincipal.GetMobileNumberClaim();
                            if (sourceMobileNumberClaim != null)
                            {
                                sourceMobileNumberClaim.SetMobilePhone(sourceMobileNumberClaim.MobileNumber, utcNow);
                                targetPrincipal.SetClaim(sourceMobileNumberClaim);
                            }
                        }
                        else
                        {
                            IsMobileNumberValidatedOnTarget = true;
                        }
                    }
                }
                else
                {
                    if (sourcePrincipal.IsSupportedMobileNumber())
                    {
                        var sourceMobileNumberClaim = sourcePrincipal.GetMobileNumberClaim();
                        if (sourceMobileNumberClaim != null)
                        {
                            sourceMobileNumberClaim.SetMobilePhone(sourceMobileNumberClaim.MobileNumber, utcNow);
                            targetPrincipal.SetClaim(sourceMobileNumberClaim);
                        }
                    }
                }

                if (targetPrincipal.IsSupportedOTPAuthenticator())
                {
                    var targetOTPAuthenticatorClaim = targetPrincipal.GetOTPAuthenticatorClaim();
                    if (targetOTPAuthenticatorClaim != null)
                    {
                        // Every value of VGOTPAuthenticatorProvider is visited except None.
                        // Providers with no data on the target claim are skipped.
                        foreach(VGOTPAuthenticatorProvider otpAuthenticatorProvider in Enum.GetValues(typeof(VGOTPAuthenticatorProvider)))
                        {
                            if(otpAuthenticatorProvider == VGOTPAuthenticatorProvider.None)
                                continue;
                            
                            VGIdentityOTPAuthenticatorData targetData = targetOTPAuthenticatorClaim[otpAuthenticatorProvider];
                            if (targetData == null)
                                continue;

                            // A validated provider is kept and counts toward enabling MFA. Any
                            // other provider is reset at utcNow, so one claim can end up holding
                            // both kept and reset providers.
                            if(targetData.IsValidated) 
                                hasEnabledOTPAuthenticator = true;
                            else
                                targetData.Reset(utcNow); // non validated data is always reset
                        }
                        // The claim object whose provider data was changed is set back on the
                        // target claim set.
                        targetPrincipal.SetClaim(targetOTPAuthenticatorClaim);
                    }
                }
                else
                {
                    // When the target does not support OTP authenticators, the source claim is
                    // copied over only after ResetAllAuthenticator. Because of this, no source
                    // authenticator arrives in a validated state.
                    if (sourcePrincipal.IsSupportedOTPAuthenticator())
                    {
                        var sourceOTPAuthenticatorClaim = sourcePrincipal.GetOTPAuthenticatorClaim();
                        if (sourceOTPAuthenticatorClaim != null)
                        {
                            sourceOTPAuthenticatorClaim.ResetAllAuthenticator(utcNow);
                            targetPrincipal.SetClaim(sourceOTPAuthenticatorClaim);
                        }
                    }
                }

                // The MFA settings are changed only when they are currently disabled. An enabled
                // setting is left as is. Example: if MFA is off, email is validated on the target
                // and mobile is unsupported, IsEmailValidatedOnTarget is true and MFA is switched
                // on. With no validated channel, it is set to false again.
                if (targetPrincipal.ContainsKey("VG_MFASettingsClaim"))
                {
                    var claim = targetPrincipal.GetMFASettingsClaim();
                    if (claim != null)
                    {
                        if (!claim.IsMFAEnabled)
                        {
                            if (IsEmailValidatedOnTarget || IsMobileNumberValidatedOnTarget || hasEnabledOTPAuthenticator)
                                targetPrincipal.SetIsMFASettingsEnabled(true);
                            else 
                                targetPrincipal.SetIsMFASettingsEnabled(false);
                        }
                    }
                }
                else // the target has no MFA settings claim: add a default one
                {
                    // A target without the settings claim gets a new default
                    // VGIdentityMFASettingsClaim. The flags are not applied to that new claim.
                    targetPrincipal.SetClaim(new VGIdentityMFASettingsClaim());
                }

            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Works on the source principal itself before it is created on the target. The method
        /// returns nothing.
        /// </summary>
        protected void ResetMFAForCreatePrincipal(VGIPrincipalInformation sourcePrincipal, DateTime utcNow)
        {
            try
            {
                var sourcePrincipalClaimSet = sourcePrincipal.Claims;
                // A null or empty claim set leaves the principal unchanged.
                if (sourcePrincipalClaimSet == null || sourcePrincipalClaimSet.Count == 0)
                    return;
                if (sourcePrincipalClaimSet.IsSupportedEmail())
                {
                    var mail = sourcePrincipalClaimSet.GetEmail();
                    // A null or whitespace-only address is stored as string.Empty. Either way,
                    // SetEmailAddress is called with utcNow, so the email date is always refreshed
                    // when email is supported.
                    if (string.IsNullOrWhiteSpace(mail))
                    {
                        sourcePrincipal.SetEmailAddress(string.Empty, utcNow);
                    }
                    else
                    {
                        sourcePrincipal.SetEmailAddress(mail, utcNow);
                    }
                }

                if (sourcePrincipalClaimSet.IsSupportedMobileNumber())
                {
                    var phone = sourcePrincipalClaimSet.GetMobileNumber();
                    // Mobile numbers are handled like email: blank becomes string.Empty, and the
                    // number is stored again at utcNow.
                    if (string.IsNullOrWhiteSpace(phone))
                    {
                        sourcePrincipal.SetMobileNumber(string.Empty, utcNow);
                    }
                    else
                    {
                        sourcePrincipal.SetMobileNumber(phone, utcNow);
                    }
                }

                if (sourcePrincipalClaimSet.IsSupportedOTPAuthenticator())
                {
                    var sourceOTPAuthenticatorClaim = sourcePrincipalClaimSet.GetOTPAuthenticatorClaim();
                    if (sourceOTPAuthenticatorClaim != null)
                    {
                        // All OTP authenticators are reset, so a newly created principal carries
                        // none in a validated state.
                        sourceOTPAuthenticatorClaim.ResetAllAuthenticator(utcNow);
                    }
                }

                // A created principal always ends with MFA disabled, whether it had an existing
                // settings claim or gets a default one added.
                if(sourcePrincipalClaimSet.ContainsKey("VG_MFASettingsClaim"))
                {
                    sourcePrincipalClaimSet.SetIsMFASettingsEnabled(false);
                }
                else // the source has no MFA settings claim: add a default one
                {
                    sourcePrincipalClaimSet.SetClaim(new VGIdentityMFASettingsClaim());
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Cross deployment between identity server and user management hosting.
        /// If a source or target profile attribute of type email or mobile phone is already validated on the target, it is ignored.
        /// </summary>
        /// <param name="profileAttributeInformation"></param>
        /// <param name="targetCaching"></param>
        /// <param name="sourceUserId"></param>
        /// <returns>true to ignore</returns>
        internal bool NeedSkipForAttributeMFAEnabled(VGProfileAttributeInformation profileAttributeInformation, VGDeploymentCaching targetCaching, string sourceUserId, VGIRepositoryConnection connection)
        {
            // Returns true only for EmailAddress or MobileNumber attributes, and only when the
            // principal exists in targetCaching. In that case it also needs either GetPrincipal to
            // return null or the matching target claim to be supported, present and validated.
            // Every other case returns false.
            try
            {
                if (profileAttributeInformation.VGInternalInformationType == VGAttribute_InformationType.EmailAddress ||
                    profileAttributeInformation.VGInternalInformationType == VGAttribute_InformationType.MobileNumber)
                {
                    if (targetCaching.HasPrincipal(sourceUserId))
                    {
                        // The principal is looked up by the source user id, so this check assumes
                        // user ids match between source and target.
                        var targetPrincipal = targetCaching.GetPrincipal(sourceUserId, connection);
                        if (targetPrincipal == null)
                        {
                            return true;
                        }
                        else
                        {

                            // email attribute
                            if (profileAttributeInformation.VGInternalInformationType == VGAttribute_InformationType.EmailAddress)
                            {
                                // For an email attribute only the email claim is checked. A
                                // validated mobile claim does not cause an email attribute to be
                                // skipped.
                                if (targetPrincipal.Claims.IsSupportedEmail())
                                {
                                    var mailClaim = targetPrincipal.Claims.GetEmailClaim();
                                    if (mailClaim != null)
                                    {
                                        if (mailClaim.IsValidated)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }

                            // mobile number attribute
                            if (profileAttributeInformation.VGInternalInformationType == VGAttribute_InformationType.MobileNumber)
                            {
                                if (targetPrincipal.Claims.IsSupportedMobileNumber())
                                {
                                    var mobileNumberClaim = targetPrincipal.Claims.GetMobileNumberClaim();
                                    if (mobileNumberClaim != null)
                                    {
                                        if (mobileNumberClaim.IsValidated)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                return false;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // If an exception occurs, the attribute is reported as not to be skipped, so it is
                // processed normally.
                return false;
            }
        }
    }
}
