/*
 * Supports the controller's authentication flow by recording authentication requests and
 * evaluating multi-factor authentication. Both methods work through the controller passed to the
 * constructor: its connection persists data, its MFA helper does the evaluation, and its log
 * writer records exemptions. EvaluateMFA either returns early for an exempt principal or runs
 * evaluation, then saves the principal and sets transient data depending on the context's flags.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.MFA;
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftAuthenticationHelper
    {
        private VGCraftController _controller;

        internal VGCraftAuthenticationHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private static string ClassName
        {
            get { return "VGCraftAuthenticationHelper"; }
        }

        internal void SetAuthenticationRequest(VGAuthentificationModuleResponse response, VGMFAContext mfaContext)
        {
            try
            {
                VGAuthenticationRequestsInformation info = new VGAuthenticationRequestsInformation(mfaContext.Request.RequestId);
                info.Status = (int)response.Status;

                info.RequestData.LogData = mfaContext.Log;
                info.LogId = Guid.Empty;
                info.RequestData.ModuleName = mfaContext.Request.Credential.VGModuleName;

                // Because the id is copied onto the response only after this store call, a failure
                // leaves AuthenticationRequestId unset; the exception is traced and not rethrown.
                _controller.Connection.SetAuthenticationRequest(info);

                response.AuthenticationRequestId = mfaContext.Request.RequestId;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        internal VGAuthentificationModuleResponse EvaluateMFA(VGMFAContext mfaContext)
        {
            try
            {
                // The null-conditional chain yields null when the principal, its claims or the MFA
                // settings claim is missing, and that null is passed on to CanSkipMFA.
                DateTime? mfaSkipUntil = mfaContext.Principal?.Claims?.GetMFASettingsClaim()?.MfASkipUntil;
                bool canSkipMFA = mfaContext.CanSkipMFA(mfaContext.Principal, mfaSkipUntil);
                if (canSkipMFA)
                {
                    string message = String.Format(SR.UserExemptedfromMFAMessage, mfaContext.Principal.RepositoryId, mfaSkipUntil, mfaContext.Request.ApplicationId);
                    VGTrace.WriteWarning(message, ClassName, nameof(EvaluateMFA));

                    LogApplicationEventMessage(SR.UserExemptedfromMFATitle, mfaContext.Principal.RepositoryId, mfaContext.Principal.Name, message);

                    // An exempt principal gets the context's response back without evaluation,
                    // claim saving or transient data.
                    return mfaContext.Response;
                }

                _controller.MFAHelper.Evaluate(mfaContext, mfaContext.Request.ApplicationId);

                // Claims produced by evaluation are copied onto the principal and persisted only
                // when the context asks for it.
                if (mfaContext.NeedToSavePrincipal)
                {
                    foreach (VGIdentityClaim mfaClaim in mfaContext.MFAClaims)
                    {
                        mfaContext.Principal.Claims.SetClaim(mfaClaim);
                    }
                    _controller.Connection.UpdatePrincipal(mfaContext.Principal);
                }

                if (mfaContext.CanExecute())
                {
                    _controller.MFAHelper.SetMFAAuthenticationTransientData(mfaContext);
                }
                return mfaContext.Response;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void LogApplicationEventMessage(string title, string userId, string userName, string message)
        {
            VGLogEntry entry = VGLogEntry.GetMFAApplicationPolicyWarning(title, userId, userName, message);
            
            _controller.WriteLogCore(entry, false);
        }
    }
}
