/*
 * Bridges the web console's MFA settings to the security runtime. It reads and writes MFA policies
 * at either repository level or per application, exposes the MFA license and resets a user's
 * enrollment for one transport. An empty application id selects the repository policy throughout,
 * and any other id selects that application's policy. GetMFAPolicy combines the policy, the
 * caller's read and update rights and the license flags into a view model. UpdateMFAPolicy applies
 * an edited model back onto the fetched policy object before saving it.
 */
using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.WebConsole.Models.Setting;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime;

public class VGMFAInstance : VGWebConsoleRuntimeBase
{
    public void RefreshLicense()
    {
        VGSecurityManager.Runtime.MFA.RefreshLicense();
    }

    /// <summary>
    /// Falls back to a fresh VGMFALicense when the runtime holds none, so callers such as
    /// GetMFAPolicy can read the Allow flags without a null check.
    /// </summary>
    public VGMFALicense GetMFALicense()
    {
        VGMFALicense license = VGSecurityManager.Runtime.MFALicence;
        if (license is null)
        {
            return new VGMFALicense();
        }
        return license;
    }

    public void UpdateMFAPolicy(MFAPolicyModel policy)
    {
        VGIMFAPolicy mfaPolicy;
        MFAPriority priority;

        // Only an application policy takes IsEnabled and CanSkipIfUserIsNotMFAEnabled from the
        // model, and only the repository policy takes the enrollment URL settings; every field
        // below is written to whichever policy was fetched.
        if (policy.ApplicationId != Guid.Empty)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(policy.ApplicationId);
            mfaPolicy = VGSecurityManager.Runtime.MFA.GetApplicationPolicy(application);
            if (mfaPolicy is null)
            {
                throw new VGInvalidOperationException("Could not find MFA policy");
            }
            mfaPolicy.IsEnabled = policy.IsEnabled;
            mfaPolicy.CanSkipIfUserIsNotMFAEnabled = policy.CanSkipIfUserIsNotMFAEnabled;
        }
        else
        {
            // The repository branch casts to VGMFARepositoryPolicy and trims EnrollmentUrl, so it
            // expects that concrete type and a non-null URL in the model.
            mfaPolicy = VGSecurityManager.Runtime.MFA.GetRepositoryPolicy();
            if (mfaPolicy is null)
            {
                throw new VGInvalidOperationException("Could not find MFA policy");
            }
            ((VGMFARepositoryPolicy)mfaPolicy).EnrollmentUrlType = policy.EnrollmentUrlType;
            ((VGMFARepositoryPolicy)mfaPolicy).EnrollmentUrl = policy.EnrollmentUrl.Trim();
        }

        // This check repeats the null checks made in the branches above before any write.
        if (mfaPolicy is null)
        {
            throw new VGInvalidOperationException("Could not find MFA policy");
        }

        // Each of the five transport and mode pairs is set when its model flag is true and removed
        // otherwise, so the stored preferences mirror the flags whatever they held before; for
        // example LinkViaEmail true and OTPViaSMS false set (Email, Link) and remove (SMS, OTP).
        priority = new MFAPriority(VGMFATransportMode.Email, VGMFAAuthMode.Link);
        if (policy.LinkViaEmail)
        {
            mfaPolicy.SetPreference(priority);
        }
        else
        {
            mfaPolicy.RemovePreference(priority);
        }

        priority = new MFAPriority(VGMFATransportMode.Email, VGMFAAuthMode.OTP);
        if (policy.OTPViaEmail)
        {
            mfaPolicy.SetPreference(priority);
        }
        else
        {
            mfaPolicy.RemovePreference(priority);
        }

        priority = new MFAPriority(VGMFATransportMode.SMS, VGMFAAuthMode.OTP);
        if (policy.OTPViaSMS)
        {
            mfaPolicy.SetPreference(priority);
        }
        else
        {
            mfaPolicy.RemovePreference(priority);
        }

        priority = new MFAPriority(VGMFATransportMode.SMS, VGMFAAuthMode.Link);
        if (policy.LinkViaSMS)
        {
            mfaPolicy.SetPreference(priority);
        }
        else
        {
            mfaPolicy.RemovePreference(priority);
        }

        priority = new MFAPriority(VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP);
        if (policy.TOTPMicrosoftAuthenticator)
        {
            mfaPolicy.SetPreference(priority);
        }
        else
        {
            mfaPolicy.RemovePreference(priority);
        }

        // All changes are made on the fetched object first, and UpdatePolicy is the single call
        // that hands the finished policy back to the runtime.
        mfaPolicy.GraceLogin = policy.GraceLogin;
        mfaPolicy.Scope = policy.Scope;
        mfaPolicy.SessionDuration = policy.SessionDuration;
        mfaPolicy.SessionDurationType = policy.SessionDurationType;
        VGSecurityManager.Runtime.MFA.UpdatePolicy(mfaPolicy);
    }

    /// <summary>
    /// Picks the policy by the same empty-id rule as UpdateMFAPolicy but returns a null result as
    /// is, without throwing.
    /// </summary>
    private VGIMFAPolicy GetPolicy(Guid applicationId)
    {
        VGIMFAPolicy mfaPolicy;
        if (applicationId != Guid.Empty)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);
            mfaPolicy = VGSecurityManager.Runtime.MFA.GetApplicationPolicy(application);
        }
        else
        {
            mfaPolicy = VGSecurityManager.Runtime.MFA.GetRepositoryPolicy();
        }
        return mfaPolicy;
    }

    public void ResetMFA(string userId, string mode)
    {
        VGMembershipUser user = VGSecurityManager.Runtime.Membership.GetUserById(userId);
        if (user is null)
        {
            throw new VGInvalidOperationException("Could not find user.");
        }

        // This Enum.TryParse overload matches member names case-sensitively and also accepts
        // numeric text, so "SMS" parses while "sms" fails.
        if (!Enum.TryParse<VGMFATransportMode>(mode, out VGMFATransportMode transportMode))
        {
            throw new VGInvalidOperationException("Could not parse transport mode.");
        }

        VGSecurityManager.Runtime.MFA.ResetEnrollment(user, transportMode);
    }

    public MFAPolicyModel GetMFAPolicy(Guid applicationId)
    {
        bool isApplicationPolicy = applicationId != Guid.Empty;
        bool canRead, canUpdate;
        VGMFALicense license = GetMFALicense();
        VGIMFAPolicy mfaPolicy = GetPolicy(applicationId);
        VGApplication application = null;

        // Read and update rights are checked against the application for an application policy and
        // at repository level otherwise.
        if (isApplicationPolicy)
        {
            application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);
            canRead = VGSecurityManager.Runtime.Administration.CanReadMFAPolicy(application);
            canUpdate = VGSecurityManager.Runtime.Administration.CanUpdateMFAPolicy(application);
        }
        else
        {
            canRead = VGSecurityManager.Runtime.Administration.CanReadMFAPolicy();
            canUpdate = VGSecurityManager.Runtime.Administration.CanUpdateMFAPolicy();
        }

        // The license flags and Scope are assigned after SetPolicy, so they override any value
        // SetPolicy may have given those properties.
        MFAPolicyModel model = new MFAPolicyModel(canRead, canUpdate, isApplicationPolicy, application);
        model.SetPolicy(mfaPolicy, license);
        model.AllowEmail = license.AllowEmail;
        model.AllowSMS = license.AllowSMS;
        model.AllowTOTP = license.AllowTOTP;
        model.Scope = mfaPolicy.Scope;
        return model;
    }
}
