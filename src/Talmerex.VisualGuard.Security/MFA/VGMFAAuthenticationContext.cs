/*
 * Carries the state of one multi-factor authentication pass: the original request, the module
 * response, the principal, the craft controller and the MFA configuration. Callers use CanExecute
 * to see whether the response still requires MFA. HasValidLicense checks whether a licence allows
 * at least one delivery method. While the pass runs, the context collects a text log and any MFA
 * claims. Adding a claim through SetMFAClaim sets NeedToSavePrincipal so the principal can later
 * be persisted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.MFA
{
    internal sealed class VGMFAAuthenticationContext
    {
        private VGAuthenticationRequest _request;
        private VGAuthentificationModuleResponse _response;
        private VGIPrincipalInformation _principal;
        private VGCraftController _controller;

        /// <summary>
        /// Starts empty and only grows. AddLog appends each entry with a trailing newline, so the
        /// entries stay on separate lines.
        /// </summary>
        private string _log = string.Empty;
        private VGMFAConfigurationInformation _mfaConfiguration;
        /// <summary>
        /// The MFAClaims getter returns this same list. A claim added directly to it does not set
        /// NeedToSavePrincipal, but SetMFAClaim does.
        /// </summary>
        private List<VGIdentityClaim> _mfaClaims = new List<VGIdentityClaim>();

        internal VGMFAPolicyGlobal PolicyGlobal { get; set; } = new VGMFAPolicyGlobal();


        internal VGMFAAuthenticationContext(VGAuthenticationRequest request, VGAuthentificationModuleResponse response, VGIPrincipalInformation principal, VGCraftController controller, VGMFAConfigurationInformation mfaConfigurationInformation)
        {
            _request = request;
            _response = response;
            _principal = principal;
            _controller = controller;
            _mfaConfiguration = mfaConfigurationInformation;
        }

        public VGCraftController Controller
        {
            get { return _controller; }
        }

        internal VGMFAConfigurationInformation MFAConfiguration
        {
            get { return _mfaConfiguration; }
        }

        public VGIPrincipalInformation Principal
        {
            get { return _principal; }
        }

        public VGAuthenticationRequest Request
        {
            get { return _request; }
        }

        public VGAuthentificationModuleResponse Response
        {
            get { return _response; }
        }

        internal string Log
        {
            get { return _log; }
        }

        internal List<VGIdentityClaim> MFAClaims
        {
            get { return _mfaClaims; }
        }

        internal bool NeedToSavePrincipal { get; set; }
        
        internal VGMFALicense License { get; private set; }

        /// <summary>
        /// HasFlag allows other status flags to be set at the same time; this returns true whenever
        /// MFA_AuthenticationRequired is among them.
        /// </summary>
        internal bool CanExecute()
        {
            return Response.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired);
        }

        internal void SetLicense(VGMFALicense license)
        {
            this.License = license;
        }

        /// <summary>
        /// Returns false when no licence has been set, when it lacks the Valided flag, or when it
        /// is valid but allows none of email, SMS or TOTP. For example, a Valided licence with only
        /// AllowSMS set returns true.
        /// </summary>
        internal bool HasValidLicense()
        {
            if (License != null)
            {
                var lic = this.License;

                if (lic.Status.HasFlag(VGMFALicense.VGMFALicenseStatus.Valided))
                {
                    if (lic.AllowEmail || lic.AllowSMS || lic.AllowTOTP) return true;
                }
            }
            return false;
        }

        internal void AddLog(string log, TraceLevel severity)
        {
            // Produces a line such as "MFA Warning : <UTC time> -> text". The time is UtcNow
            // formatted with the current culture.
            _log += String.Format("MFA {0} : {1} -> {2}{3}", severity.ToString(), DateTime.UtcNow, log, Environment.NewLine);
        }

        internal void SetMFAClaim(VGIdentityClaim claim)
        {
            _mfaClaims.Add(claim);
            // Marks that the principal's claims have changed and need saving.
            NeedToSavePrincipal = true;
        }
    }

}
