/*
 * Holds the state of one multi-factor authentication pass: the request and response, the
 * principal, the controller, the MFA configuration, and a policy object created fresh for each
 * context. Code running the MFA step reads these through the properties. It appends timestamped
 * entries to a text log and collects claims, and adding a claim sets NeedToSavePrincipal. A
 * license is attached later through SetLicense; HasValidLicense and CanExecute then decide whether
 * the MFA step should run, and CanSkipMFA compares a bypass date with the controller's clock.
 */
using Newtonsoft.Json;
using System;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.MFA
{
    internal sealed class VGMFAContext
    {
        #region Private members

        /// <summary>
        /// Request
        /// </summary>
        VGAuthenticationRequest _request;
        /// <summary>
        /// Response
        /// </summary>
        VGAuthentificationModuleResponse _response;
        /// <summary>
        /// Principal
        /// </summary>
        VGIPrincipalInformation _principal;
        /// <summary>
        /// controller
        /// </summary>
        VGCraftController _controller;
        /// <summary>
        /// Mfa configuration
        /// </summary>
        VGMFAConfigurationInformation _mfaConfiguration;

        /// <summary>
        /// Mfa log
        /// </summary>
        string _log = string.Empty;

        /// <summary>
        /// Claims added by MFA
        /// </summary>
        List<VGIdentityClaim> _mfaClaims = new List<VGIdentityClaim>();

        #endregion

        #region Internal properties

        /// <summary>
        /// PolicyGlobal
        /// </summary>
        internal VGMFAPolicyGlobal PolicyGlobal { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        /// <param name="principal"></param>
        /// <param name="controller"></param>
        /// <param name="mfaConfigurationInformation"></param>
        internal VGMFAContext(VGAuthenticationRequest request, VGAuthentificationModuleResponse response, VGIPrincipalInformation principal, VGCraftController controller, VGMFAConfigurationInformation mfaConfigurationInformation)
            : this(request.RequestId, principal, controller, mfaConfigurationInformation)
        {
            // The chained constructor runs first and sets the id, principal, controller,
            // configuration and policy. Only this overload fills Request and Response, so a
            // context built from a bare request id leaves both null.
            _request = request;
            _response = response;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="principal"></param>
        /// <param name="controller"></param>
        /// <param name="mfaConfigurationInformation"></param>
        internal VGMFAContext(Guid requestId, VGIPrincipalInformation principal, VGCraftController controller, VGMFAConfigurationInformation mfaConfigurationInformation)
        {
            this.RequestId = requestId;
            _principal = principal;
            _controller = controller;
            _mfaConfiguration = mfaConfigurationInformation;
            // Each context starts with a new policy object, and the internal setter lets callers
            // replace it.
            this.PolicyGlobal = new VGMFAPolicyGlobal();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Controller
        /// </summary>
        public VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        /// <summary>
        /// MFA Configuration
        /// </summary>
        internal VGMFAConfigurationInformation MFAConfiguration
        {
            get
            {
                return _mfaConfiguration;
            }
        }

        /// <summary>
        /// Principal
        /// </summary>
        public VGIPrincipalInformation Principal
        {
            get { return _principal; }
        }

        /// <summary>
        /// Request
        /// </summary>
        public VGAuthenticationRequest Request
        {
            get { return _request; }
        }

        /// <summary>
        /// Response.
        /// </summary>
        public VGAuthentificationModuleResponse Response
        {
            get { return _response; }
        }

        /// <summary>
        /// Log
        /// </summary>
        internal string Log
        {
            get { return _log; }
        }

        #endregion

        #region Internal properties

        /// <summary>
        /// Request Id
        /// </summary>
        public Guid RequestId { get; private set; }

        /// <summary>
        /// MFAClaim
        /// </summary>
        internal List<VGIdentityClaim> MFAClaims
        {
            get
            {
                // Returns the live list, not a copy, so adding to it directly skips SetMFAClaim
                // and leaves NeedToSavePrincipal unchanged.
                return _mfaClaims;
            }
        }

        /// <summary>
        /// NeedToSavePrincipal
        /// </summary>
        internal bool NeedToSavePrincipal { get; set; }

        #region License management

        /// <summary>
        /// License
        /// </summary>
        internal VGMFALicense License { get; private set; }

        #endregion

        #endregion

        #region Internal methods

        #region License management

        internal bool CanExecute()
        {
            // True when the response status carries the MFA_AuthenticationRequired flag, whatever
            // other flags are set. It needs a context built with a response: with the request-id
            // constructor Response is null and this call throws.
            return this.Response.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired);
        }

        /// <summary>
        /// Donne une license.
        /// </summary>
        /// <param name="license"></param>
        internal void SetLicense(VGMFALicense license)
        {
            this.License = license;
        }

        /// <summary>
        /// HasValidLicense
        /// </summary>
        /// <returns></returns>
        internal bool HasValidLicense()
        {
            // A license counts as valid only when it exists, its status has the Valided flag, and
            // it allows at least one of email, SMS or TOTP. For example, a validated license with
            // all three channels off returns false.
            if (this.License != null)
            {
                var LM = this.License;
                if (LM.Status.HasFlag(VGMFALicense.VGMFALicenseStatus.Valided))
                    if ((LM.AllowEmail || LM.AllowSMS || LM.AllowTOTP))
                        return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Avoid to invoke logger directly.
        /// </summary>
        /// <param name="log"></param>
        /// <param name="severity"></param>
        internal void AddLog(string log, System.Diagnostics.TraceLevel severity)
        {
            // Each entry becomes one line, such as "MFA Warning : <UTC time> -> text", followed by
            // a newline and appended to the running text that Log exposes. Nothing is passed to a
            // logger here.
            _log += String.Format("MFA {0} : {1} -> {2}{3}", severity.ToString(), DateTime.UtcNow, log, Environment.NewLine);
        }

        /// <summary>
        /// Set claim for MFA process.
        /// </summary>
        /// <param name="claim"></param>
        internal void SetMFAClaim(VGIdentityClaim claim)
        {
            _mfaClaims.Add(claim);
            // Any added claim marks the principal as needing a save, even when an equal claim is
            // already in the list, and the duplicate is kept.
            NeedToSavePrincipal = true;
        }

        /// <summary>
        /// CanSkipMFA
        /// </summary>
        /// <param name="principal"></param>
        /// <returns></returns>
        internal bool CanSkipMFA(VGIPrincipalInformation principal, DateTime? bypassDate)
        {
            // A missing bypass date, or one equal to DateTime.MinValue, means no bypass applies.
            if (!bypassDate.HasValue || bypassDate == DateTime.MinValue)
                return false;
            var now = this.Controller.GetNow();
            // The bypass holds only while its date is strictly after the controller's current
            // time. With a bypass at 10:00, a clock reading 09:59 allows skipping and a clock
            // reading 10:00 does not.
            return bypassDate.Value > now;
        }

        #endregion
    }
}
