/*
 * Decides during authentication whether a principal must pass multi-factor authentication, and
 * reports that decision in the response. Evaluate sends password-less credentials to
 * EvaluatePasswordLess. Other credentials go to EvaluateMFA when the global policy is enabled, and
 * that method first applies the policy session window and grace logins. Both paths call
 * GetVGMFAAvailables, which turns the policy's preferences into usable methods plus a list of
 * transport modes that still need enrollment. When enrollment is needed,
 * SaveMFAEnrollmentTransientData calls GetMFAEnrollmentRequest, which stores transient data keyed
 * by the request id and builds an enrollment URL containing that same id. Outcomes are expressed
 * by adding and clearing VGAuthenticationStatus flags on mfaContext.Response.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.MFA
{
    internal sealed class VGMFAPolicyManager
    {
        private string ClassName { get { return this.GetType().Name; } }

        /// <summary>
        /// Password-less credentials are routed before the IsEnabled test, so they reach MFA
        /// evaluation even when the global policy is disabled. Any exception is passed to
        /// VGTrace.TraceException and its result is thrown.
        /// </summary>
        internal VGMFAContext Evaluate(VGMFAContext mfaContext)
        {
            try
            {
                VGMFAContext returnValue = null;
                if (mfaContext.Request.Credential is VGPasswordLessCredential)
                {
                    returnValue = this.EvaluatePasswordLess(mfaContext);
                }
                else
                {
                    // If Policy is not enabled, skip MFA
                    if (!mfaContext.PolicyGlobal.IsEnabled)
                    {
                        return mfaContext;
                    }
                    returnValue = this.EvaluateMFA(mfaContext);
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                throw(VGTrace.TraceException(ex));
            }
        }

        /// <summary>
        /// Unlike EvaluateMFA, this path has no session window, grace login or user MFA setting
        /// check. Without a valid license, the whole status is replaced by Failure |
        /// MFA_FailedSendingRequest, dropping any earlier flags.
        /// </summary>
        private VGMFAContext EvaluatePasswordLess(VGMFAContext mfaContext)
        {
            if (!mfaContext.HasValidLicense())
            {
                mfaContext.Response.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                return mfaContext;
            }
            bool hasAvailable = false;
            IReadOnlyCollection<VGMFATransportMode> needToEnrollTransportModes = null;
            List<VGMFAAvailable> availables = this.GetVGMFAAvailables(mfaContext, out needToEnrollTransportModes);
            // MFAAvailables is set before the empty check. As a result,
            // SaveMFAEnrollmentTransientData sees Count 0 and adds MFA_EnrollmentRequired when
            // nothing is usable.
            mfaContext.Response.MFAAvailables = new ReadOnlyCollection<VGMFAAvailable>(availables);
            if (0 < availables.Count)
            {
                hasAvailable = true;
            }

            if (!hasAvailable)
            {
                // With no usable method, an MFA_AuthenticationRequired flag left from earlier is
                // cleared. The response then carries only the enrollment outcome, unless the
                // enrollment URL is blank, in which case the status becomes Failure |
                // MFA_FailedSendingRequest.
                if (mfaContext.Response.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired))
                {
                    mfaContext.Response.Status &= ~VGAuthenticationStatus.MFA_AuthenticationRequired;
                }
                mfaContext = SaveMFAEnrollmentTransientData(mfaContext, needToEnrollTransportModes);
                return mfaContext;
            }

            // The list is never null here, because GetVGMFAAvailables always assigns it. When some
            // methods work but others still need enrollment, an enrollment request is attached
            // next to the available ones, and MFA_EnrollmentRequired is not added because
            // MFAAvailables is non-empty.
            if (0 < needToEnrollTransportModes.Count())
            {
                mfaContext = SaveMFAEnrollmentTransientData(mfaContext, needToEnrollTransportModes);
            }

            mfaContext.AddLog($"Available MFA Count: { availables.Count}", TraceLevel.Info);

            // Failure and MFA_AuthenticationRequired are added and Success is removed, so the
            // response never carries Success together with MFA_AuthenticationRequired.
            mfaContext.Response.Status |= (VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_AuthenticationRequired);
            if (mfaContext.Response.Status.HasFlag(VGAuthenticationStatus.Success))
            {
                mfaContext.Response.Status &= ~VGAuthenticationStatus.Success;
            }

            return mfaContext;
        }

        /// <summary>
        /// Visits PolicyGlobal.Preference in the order it enumerates, so the returned list keeps
        /// that order. Each preference is checked for license, claim presence and claim validation
        /// of its transport mode. A mode rejected only by the license is dropped without being
        /// listed, while a mode whose claim is missing or not validated is added once to
        /// needToEnrollTransportModes. Both lists may be empty, and the out parameter is assigned
        /// on every normal return.
        /// </summary>
        internal List<VGMFAAvailable> GetVGMFAAvailables(VGMFAContext mfaContext, out IReadOnlyCollection<VGMFATransportMode> needToEnrollTransportModes)
        {
            try
            {
                List<VGMFAAvailable> returnValue = new List<VGMFAAvailable>();
                List<VGMFATransportMode> needEnrollTransportModes = new List<VGMFATransportMode>();
                Guid requestId = mfaContext.RequestId;
                // This is declared outside the loop and reset at the start of each preference.
                VGMFAAvailable available = null;
                // We return availables information based on policy priority and user information.
                foreach (MFAPriority mfaPriority in mfaContext.PolicyGlobal.Preference)
                {
                    // Resetting available here stops a method from an earlier iteration being
                    // added again. If a TransportMode carries several flags, each matching block
                    // runs in turn and a later one replaces available. A continue in any block
                    // skips the whole preference.
                    available = null;
                    if (mfaPriority.TransportMode.HasFlag(VGMFATransportMode.MicrosoftAuthenticator))
                    {
                        if (!mfaContext.License.AllowTOTP)
                        {
                            VGTrace.WriteVerbose("MFA license doesn't allow TOTP", ClassName, "GetVGMFAAvailables");
                            continue;
                        }
                        VGIdentityOTPAuthenticatorClaim authenticatorClaim = mfaContext.Principal.Claims.GetOTPAuthenticatorClaim();
                        // Example: a MicrosoftAuthenticator preference for a user without an
                        // authenticator claim adds MicrosoftAuthenticator to the enrollment list
                        // and produces no available entry.
                        if (authenticatorClaim == null)
                        {
                            VGTrace.WriteVerbose("Principal doesn't have authenticator claim.", ClassName, "GetVGMFAAvailables");
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }
                        VGIdentityOTPAuthenticatorData authenticatorData = authenticatorClaim.GetAuthenticatorData(VGOTPAuthenticatorProvider.Microsoft);
                        if (authenticatorData is null || !authenticatorData.IsValidated)
                        {
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }
                        int expirationTime = this.GetMFAExpirationTime(mfaContext, mfaPriority.AuthenticationMode, mfaPriority.TransportMode);
                        // The destination is the literal text "Authenticator" rather than a claim
                        // value; the lifetime is the TOTP setting when the auth mode is OTP.
                        available = new VGMFAAvailable(requestId, mfaPriority.TransportMode, mfaPriority.AuthenticationMode, "Authenticator", expirationTime);
                    }

                    if (mfaPriority.TransportMode.HasFlag(VGMFATransportMode.Email))
                    {
                        if (!mfaContext.License.AllowEmail)
                        {
                            VGTrace.WriteVerbose("MFA license doesn't allow email", ClassName, "GetVGMFAAvailables");
                            continue;
                        }
                        string email = mfaContext.Principal.Claims.GetEmail();
                        if (string.IsNullOrWhiteSpace(email))
                        {
                            VGTrace.WriteVerbose("Principal doesn't have Email Address.", ClassName, "GetVGMFAAvailables");
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }
                        // An address that exists but is not validated also counts as needing
                        // enrollment, so only validated addresses become destinations.
                        if (!mfaContext.Principal.Claims.GetEmailClaim().IsValidated)
                        {
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }

                        int expirationTime = this.GetMFAExpirationTime(mfaContext, mfaPriority.AuthenticationMode, mfaPriority.TransportMode);
                        available = new VGMFAAvailable(requestId, mfaPriority.TransportMode, mfaPriority.AuthenticationMode, email, expirationTime);
                    }
                    if (mfaPriority.TransportMode.HasFlag(VGMFATransportMode.SMS))
                    {
                        if (!mfaContext.License.AllowSMS)
                        {
                            VGTrace.WriteVerbose("MFA license doesn't allow SMS", ClassName, "GetVGMFAAvailables");
                            continue;
                        }
                        string mobileNumber = mfaContext.Principal.Claims.GetMobileNumber();
                        if (string.IsNullOrWhiteSpace(mobileNumber))
                        {
                            VGTrace.WriteVerbose("Principal doesn't have Phone number.", ClassName, "GetVGMFAAvailables");
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }
                        // Same rule as for email: only a validated mobile number becomes an SMS
                        // destination.
                        if (!mfaContext.Principal.Claims.GetMobileNumberClaim().IsValidated)
                        {
                            if (!needEnrollTransportModes.Contains(mfaPriority.TransportMode))
                            {
                                needEnrollTransportModes.Add(mfaPriority.TransportMode);
                            }
                            continue;
                        }

                        int expirationTime = this.GetMFAExpirationTime(mfaContext, mfaPriority.AuthenticationMode, mfaPriority.TransportMode);
                        available = new VGMFAAvailable(requestId, mfaPriority.TransportMode, mfaPriority.AuthenticationMode, mobileNumber, expirationTime);
                    }

                    // available stays null when none of the three transport flags matched, so such
                    // a preference contributes nothing.
                    if (available is not null)
                    {
                        returnValue.Add(available);
                    }
                }

                if (1 < needEnrollTransportModes.Count)
                {
                    needEnrollTransportModes = needEnrollTransportModes.Distinct().ToList();
                }

                needToEnrollTransportModes = needEnrollTransportModes;
                return returnValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the lifetime in the unit of the MFAConfiguration values. It defaults to 120 when
        /// the context or its configuration is null, or when the auth mode is neither Link nor OTP.
        /// Example: OTP over Email gives OTPExpirationTime, and OTP over MicrosoftAuthenticator
        /// gives TOTPExpirationTime. The transport test uses ==, so a combined flag value gets
        /// OTPExpirationTime.
        /// </summary>
        private int GetMFAExpirationTime(VGMFAContext mfaContext, VGMFAAuthMode authenticationMode, VGMFATransportMode transportMode)
        {
            int expirationTime = 120;
            if (mfaContext is not null && mfaContext.MFAConfiguration is not null)
            {
                if (authenticationMode == VGMFAAuthMode.Link)
                {
                    expirationTime = mfaContext.MFAConfiguration.LinkExpirationTime;
                }
                else if (authenticationMode == VGMFAAuthMode.OTP)
                {
                    expirationTime = mfaContext.MFAConfiguration.OTPExpirationTime;
                    if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                    {
                        expirationTime = mfaContext.MFAConfiguration.TOTPExpirationTime;
                    }
                }
            }
            return expirationTime;
        }

        /// <summary>
        /// Checks run in this order: license, session window, available methods, the skip for users
        /// without MFA enabled, grace login, and then either enrollment or an MFA challenge.
        /// Without a valid license, and on the session-window and user-skip returns, the context
        /// comes back with no status change made here.
        /// </summary>
        internal VGMFAContext EvaluateMFA(VGMFAContext mfaContext)
        {
            // If no license, skip MFA validation process
            if (!mfaContext.HasValidLicense())
            {
                // VG console doesn't need MFA validation, we don't have a condition
                if (mfaContext.Request.ApplicationId == VGApplicationInformation.VisualGuardConsoleId)
                {
                    return mfaContext;
                }
                return mfaContext;
            }

            // If MFA current session hasn't expired yet, skip MFA validation
            VGIdentityMFASettingsClaim mfaSettingsClaim = mfaContext.Principal?.Claims?.GetMFASettingsClaim();
            bool hasAvailable;
            IReadOnlyCollection<VGMFATransportMode> needToEnrollTransportModes;
            List<VGMFAAvailable> availables;
            bool isMFASettingEnabled;

            // With no recorded authentication, MinValue plus the session duration still lies in
            // the past, so the session check below does not skip MFA.
            DateTime lastAuthenticatedTime = DateTime.MinValue;
            Guid mfaPolicyId = mfaContext.PolicyGlobal.Id;
            // A null SessionDuration counts as 0, which makes expiration equal to the last
            // authentication time.
            int sessionDuration = mfaContext.PolicyGlobal.SessionDuration.HasValue ? mfaContext.PolicyGlobal.SessionDuration.Value : 0;
            DateTime now = mfaContext.Controller.GetNow();
            // The last authentication time is looked up by policy id. Repository-scope policies
            // instead read the entry stored under Guid.Empty.
            if (mfaSettingsClaim is not null && mfaSettingsClaim.MFALastAuthenticatedTime is not null && 0 < mfaSettingsClaim.MFALastAuthenticatedTime.Count)
            {
                if (mfaContext.PolicyGlobal.Scope == VGMFAScopeInformation.Repository)
                {
#pragma warning disable CS0618 // Type or member is obsolete
                    if (mfaSettingsClaim.MFALastAuthenticatedTime.ContainsKey(Guid.Empty))
                    {
                        lastAuthenticatedTime = mfaSettingsClaim.MFALastAuthenticatedTime[Guid.Empty];
                    }
#pragma warning restore CS0618 // Type or member is obsolete
                }
                else
                {
                    if (mfaSettingsClaim.MFALastAuthenticatedTime.ContainsKey(mfaPolicyId))
                    {
                        lastAuthenticatedTime = mfaSettingsClaim.MFALastAuthenticatedTime[mfaPolicyId];
                    }
                }
            }

            // Example: last authenticated at 10:00, SessionDuration 30, type Minutes gives an
            // expiration of 10:30. A request at 10:15 skips MFA, but one at exactly 10:30 does
            // not, because the comparison is strict. An unsupported type is logged and leaves
            // expiration at the last authentication time.
            DateTime expiration = lastAuthenticatedTime;
            switch (mfaContext.PolicyGlobal.SessionDurationType)
            {
                case VGMFAPolicySessionDurationType.Minutes:
                    expiration = expiration.AddMinutes(sessionDuration);
                    break;
                case VGMFAPolicySessionDurationType.Hours:
                    expiration = expiration.AddHours(sessionDuration);
                    break;
                case VGMFAPolicySessionDurationType.Days:
                    expiration = expiration.AddDays(sessionDuration);
                    break;
                default:
                    VGTrace.WriteError("Unsupported SessionDurationType in EvaluateMFA", ClassName, "EvaluateMFA");
                    break;
            }

            if (now < expiration)
            {
                mfaContext.AddLog("Skipping MFA as it has not reached its allowed time yet.", TraceLevel.Info);
                return mfaContext;
            }

            hasAvailable = false;
            needToEnrollTransportModes = null;
            availables = new List<VGMFAAvailable>();
            // Methods are only looked up when the user's MFA setting is enabled. Otherwise
            // availables stays empty and needToEnrollTransportModes stays null.
            isMFASettingEnabled = mfaContext.Principal.Claims.GetIsMFASettingsEnabled();
            if (isMFASettingEnabled)
            {
                availables = this.GetVGMFAAvailables(mfaContext, out needToEnrollTransportModes);
            }
            if (0 < availables.Count)
            {
                hasAvailable = true;
            }

            // Applies only to users whose MFA setting is off. When CanSkipIfUserIsNotMFAEnabled is
            // false, those users fall through to grace login and enrollment with no available
            // methods.
            if (mfaContext.PolicyGlobal.CanSkipIfUserIsNotMFAEnabled)
            {
                if (!isMFASettingEnabled)
                {
                    return mfaContext;
                }
            }

            // Grace logins are considered only when no method is available and the user's
            // MFAAuthenticationInitializationTime is still MinValue. A missing settings claim
            // means no grace login.
            if (mfaContext.PolicyGlobal.GraceLoginExists() && !hasAvailable)
            {
                // When a user never use MFA (MFAAuthenticationInitializationTime not initialized), we want it to always use its Grace Login attempts
                // at least once.
                if (mfaSettingsClaim is not null && DateTime.MinValue == mfaSettingsClaim.MFAAuthenticationInitializationTime)
                {
                    VGIdentityMFAGraceLoginClaim mfaGraceLoginClaim = null;
                    if (!mfaContext.Principal.Claims.IsSupportedMFAGraceLogin())
                    {
                        // We create a new GraceLoginClaim. Every SyncIdentity operation, this claim is sent with value 0 for the current Guid.
                        // Anyway the claim will be saved only if user success to pass grace login validation.
                        mfaGraceLoginClaim = new VGIdentityMFAGraceLoginClaim();
                    }
                    else
                    {
                        mfaGraceLoginClaim = mfaContext.Principal.Claims.GetMFAGraceLoginClaim();
                    }
                    Guid grayLoginAppId = mfaContext.Request.ApplicationId;
                    if (!mfaContext.PolicyGlobal.IsGraceLoginApplication)
                    {
                        grayLoginAppId = Guid.Empty;
                    }
                    grayLoginAppId = Guid.Empty;

                    int graceLoginUsed = mfaGraceLoginClaim.GetGraceLoginUsed(grayLoginAppId);

                    // Example: GraceLogin 3 with 2 already used passes because 2 < 3, and the
                    // count is stored as 3. With 3 used, a warning is logged and evaluation
                    // continues to enrollment.
                    if (graceLoginUsed < mfaContext.PolicyGlobal.GraceLogin.Value)
                    {
                        mfaContext.AddLog($"MFA Grace Login allowed. Used Grace login: { graceLoginUsed}", TraceLevel.Info);
                        mfaGraceLoginClaim.SetGraceLoginUsed(grayLoginAppId, graceLoginUsed + 1);
                        // The updated counter is attached to the context. The grace path returns
                        // with MFA_GraceLogin added and no Failure flag set by this method.
                        mfaContext.SetMFAClaim(mfaGraceLoginClaim);

                        mfaContext.Response.Status |= VGAuthenticationStatus.MFA_GraceLogin;
                        return mfaContext;
                    }
                    else
                    {
                        mfaContext.AddLog($"MFA Grace Login not allowed. Used Grace login: { graceLoginUsed}", TraceLevel.Warning);
                    }
                }
            }

            if (!hasAvailable)
            {
                // needToEnrollTransportModes is null here when the MFA setting is disabled. In
                // that case GetMFAEnrollmentRequest offers every transport mode found in the
                // policy preferences.
                mfaContext = SaveMFAEnrollmentTransientData(mfaContext, needToEnrollTransportModes);
                return mfaContext;
            }

            mfaContext.AddLog($"Available MFA Count: { availables.Count}", TraceLevel.Info);

            // Set before SaveMFAEnrollmentTransientData runs, so MFA_EnrollmentRequired is not
            // added when methods are available.
            mfaContext.Response.MFAAvailables = new ReadOnlyCollection<VGMFAAvailable>(availables);
            // Not null here: hasAvailable can only be true after GetVGMFAAvailables has assigned
            // the out list.
            if (0 < needToEnrollTransportModes.Count())
            {
                mfaContext = SaveMFAEnrollmentTransientData(mfaContext, needToEnrollTransportModes);
            }

            // Same final flag handling as the password-less path: the challenge is required and
            // Success is removed.
            mfaContext.Response.Status |= (VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_AuthenticationRequired);
            if (mfaContext.Response.Status.HasFlag(VGAuthenticationStatus.Success))
            {
                mfaContext.Response.Status &= ~VGAuthenticationStatus.Success;
            }

            return mfaContext;
        }

        /// <summary>
        /// Attaches an enrollment request to the response and adds Failure. MFA_EnrollmentRequired
        /// is added only when Response.MFAAvailables is empty. A blank EnrollmentUrl instead
        /// replaces the whole status with Failure | MFA_FailedSendingRequest and attaches no
        /// request.
        /// </summary>
        private VGMFAContext SaveMFAEnrollmentTransientData(VGMFAContext mfaContext, IReadOnlyCollection<VGMFATransportMode> needEnrollmentModes)
        {
            try
            {            
                // Let's add a check to validate that the MFA enrollment url is not empty. This is not something that should happen unless
                // the sender made a stupid mistake.
                if (string.IsNullOrWhiteSpace(mfaContext.PolicyGlobal.EnrollmentUrl))
                {
                    VGTrace.WriteError("Policy Enrollment Url is empty or null.", ClassName, "SaveMFAEnrollmentTransientData");
                    mfaContext.AddLog("VGMFAPolicyManager.SaveMFAEnrollmentTransientData -> Policy Enrollment Url is empty or null.", TraceLevel.Error);
                    mfaContext.Response.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                    return mfaContext;
                }
                mfaContext.Response.EnrollmentRequest = this.GetMFAEnrollmentRequest(mfaContext, needEnrollmentModes);
                mfaContext.Response.Status |= VGAuthenticationStatus.Failure;
                if (mfaContext.Response.MFAAvailables.Count == 0)
                {
                    mfaContext.Response.Status |= VGAuthenticationStatus.MFA_EnrollmentRequired;
                }
                if (mfaContext.Response.Status.HasFlag(VGAuthenticationStatus.Success))
                {
                    mfaContext.Response.Status &= ~VGAuthenticationStatus.Success;
                }
                return mfaContext;
            }
            catch (Exception ex)
            {
                throw (VGTrace.TraceException(ex));
            }
        }

        /// <summary>
        /// Builds the transient enrollment record, stores it through the controller connection, and
        /// returns a request holding the enrollment URL and the modes to enroll. Returns null when
        /// EnrollmentUrl is blank. The same RequestId serves as the record Id, as its DataKey and
        /// as the value placed in the URL.
        /// </summary>
        internal VGAuthenticationMFAEnrollmentRequest GetMFAEnrollmentRequest(VGMFAContext mfaContext, IReadOnlyCollection<VGMFATransportMode> needEnrollmentModes)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(mfaContext.PolicyGlobal.EnrollmentUrl))
                {
                    VGTrace.WriteError("Policy Enrollment Url is empty or null.", ClassName, "GetMFAEnrollmentRequest");
                    return null;
                }
                // Example: preferences Email, SMS, Email with needEnrollmentModes {SMS} give
                // [Email, SMS] after Distinct, and then [SMS]. A null or empty needEnrollmentModes
                // keeps all distinct preference modes.
                List<VGMFATransportMode> supportedModes = mfaContext.PolicyGlobal.Preference.Select(x => x.TransportMode).Distinct().ToList();
                // Only the transport modes that still need enrollment are kept.
                if (needEnrollmentModes is not null && 0 < needEnrollmentModes.Count)
                {
                    supportedModes = supportedModes.Where(x => needEnrollmentModes.Contains(x)).ToList();
                }
                VGMFAEnrollmentTransientDataInformation transientData = null;
                DateTime now = mfaContext.Controller.GetNow();

                transientData = new VGMFAEnrollmentTransientDataInformation()
                {
                    UserId = mfaContext.Principal.RepositoryId,
                    Id = mfaContext.RequestId,
                    UserName = mfaContext.Principal.Name,
                    CreationTime = now,
                    LastModification = now,
                    DataKey = mfaContext.RequestId.ToString(),
                };

                // Each mode gets its own data entry on the record, prefilled where the principal's
                // claims allow.
                this.SetMFAEnrollmentTransportModeData(transientData, supportedModes, mfaContext.Principal);

                // The record and its distributed wrapper share one expiration: now plus the
                // repository TokenDuration.
                DateTime expiration = now.Add(mfaContext.Controller.Repository.TokenDuration);
                transientData.Expiration = expiration;
                VGDistributedTransientDataInformation vgTransientData = new VGDistributedTransientDataInformation() { Type = transientData.Type, DataKey = transientData.DataKey, Expiration = expiration };
                // The wrapper carries the record under the record's own DataKey before it is
                // passed to SetDistributedTransientData.
                vgTransientData.SetData(transientData.DataKey, transientData);
                mfaContext.Controller.Connection.SetDistributedTransientData(vgTransientData);

                // Uri throws on a relative or malformed EnrollmentUrl, and the catch below traces
                // and rethrows that exception. AbsoluteUri may percent-encode placeholder
                // characters, which is why GetEnrollmentUrl also matches the encoded forms.
                string url = (new Uri(mfaContext.PolicyGlobal.EnrollmentUrl)).AbsoluteUri;
                url = this.GetEnrollmentUrl(url, mfaContext.RequestId.ToString());

                var request = new VGAuthenticationMFAEnrollmentRequest(mfaContext.RequestId, url, supportedModes);
                return request;
            }
            catch (Exception ex)
            {
                throw (VGTrace.TraceException(ex));
            }
        }

        internal string GetEnrollmentUrl(string url, string requestId)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) return url;

                // Turns encoded variants such as %3C%25requestId%25%3E back into the literal
                // placeholder, so the search below finds them.
                url = System.Text.RegularExpressions.Regex.Replace(url, "(<|%3C)(%|%25)requestId(%|%25)(>|%3E)", "<%requestId%>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (!url.ToLower().EndsWith("/"))
                {
                    url = url + "/";
                }
                string mfaOTPRequestIdPlaceHolder = "<%requestId%>".ToLower();
                if (url.IndexOf(mfaOTPRequestIdPlaceHolder, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    url = $"{url}mfa/enroll/{mfaOTPRequestIdPlaceHolder}";
                }

                if (url.ToLower().Contains(mfaOTPRequestIdPlaceHolder))
                {
                    // Regex.Escape keeps the placeholder's characters literal, and every
                    // occurrence is replaced, ignoring case.
                    url = Regex.Replace(url, Regex.Escape(mfaOTPRequestIdPlaceHolder), requestId, RegexOptions.IgnoreCase);
                }
                return url;
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Url -> " + url, ClassName, "GetEnrollmentUrl");
                VGTrace.TraceException(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds one enrollment data entry per transport mode. Modes already present on the record
        /// are skipped, so a repeated mode keeps its first entry. Email and SMS entries are
        /// prefilled with the principal's address or number when that claim type is supported and
        /// the value is not blank. A MicrosoftAuthenticator entry is created with no destination.
        /// </summary>
        private void SetMFAEnrollmentTransportModeData(VGMFAEnrollmentTransientDataInformation enrollmentTransientData, IEnumerable<VGMFATransportMode> availableTransportModes, VGIPrincipalInformation principal)
        {
            foreach (VGMFATransportMode transportMode in availableTransportModes)
            {
                if (enrollmentTransientData.TransportModeData.ContainsKey(transportMode))
                {
                    continue;
                }
                string destination;
                VGMFAEnrollmentTransportModeDataBase enrollmentTransportModeData = null;
                if (transportMode == VGMFATransportMode.Email)
                {
                    enrollmentTransportModeData = new VGMFAEnrollmentEmailData();
                    if (principal.Claims.IsSupportedEmail())
                    {
                        destination = principal.Claims.GetEmail();
                        if (!string.IsNullOrWhiteSpace(destination))
                        {
                            ((VGMFAEnrollmentEmailData)enrollmentTransportModeData).Destination = destination;
                        }
                    }
                }
                else if (transportMode == VGMFATransportMode.SMS)
                {
                    enrollmentTransportModeData = new VGMFAEnrollmentSMSData();
                    if (principal.Claims.IsSupportedMobileNumber())
                    {
                        destination = principal.Claims.GetMobileNumber();
                        if (!string.IsNullOrWhiteSpace(destination))
                        {
                            ((VGMFAEnrollmentSMSData)enrollmentTransportModeData).Destination = destination;
                        }
                    }
                }
                else if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                {
                    enrollmentTransportModeData = new VGMFAEnrollmentMicrosoftAuthenticatorData();
                }

                // Stored under the transport mode key, which is the key checked at the top of the
                // loop.
                enrollmentTransientData.SetTransportModeData(transportMode, enrollmentTransportModeData);
            }
        }
    }
}
