/*
 * Serves the MFA custom actions of the craft controller and builds the policy and state data the
 * MFA flow needs. MakeCustomActionMFA routes each action type to a private handler. Each handler
 * reads its inputs from ParamsEntry, calls the repository connection, the cache or the VGMFA
 * identity module, and writes its result to ParamsReturn on the same action object. Evaluate and
 * GetMFAAvailables both merge the repository-wide and per-application MFA policies into a cached
 * VGMFAPolicyGlobal before asking VGMFAPolicyManager what applies to a principal. Authentication
 * state between steps is kept as distributed transient data keyed by the request id, expiring 240
 * seconds after it is written.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Graphic.QRCode;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.MFA.Action;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.VGMFAService;
using System.IO;
using System.Drawing;
using System.Threading;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
  using Talmerex.VisualGuard.Security.Logging;
  using System.Drawing.Imaging;

  /// <summary>
  /// Holds no state of its own besides the controller, so every cache, connection, license and
  /// clock access is shared with that controller.
  /// </summary>
  internal class VGCraftMFAHelper
  {
    /// <summary>
    /// Source of the connection, cache, repository license, runtime principal, identity modules and
    /// clock; set once by the constructor and never replaced.
    /// </summary>
    private VGCraftController _controller;
    /// <summary>
    /// Class name passed to VGTrace so trace lines written by this helper can be told apart.
    /// </summary>
    private string ClassName
    {
      get { return "VGCraftMFAHelper"; }
    }

    /// <summary>
    /// Shorthand for the controller's connection, read from the controller on each access.
    /// </summary>
    private VGIRepositoryConnection Connection
    {
      get { return this._controller.Connection; }
    }

    /// <summary>
    /// Expects a non-null controller; no check is made here, so a null one only surfaces when a
    /// member first dereferences it.
    /// </summary>
    internal VGCraftMFAHelper(VGCraftController controller)
    {
      this._controller = controller;
    }

    /// <summary>
    /// Fills the context with the merged policy for the application and then the repository's MFA
    /// license, and lets a fresh VGMFAPolicyManager decide the outcome. The returned context is
    /// whatever the manager returns. Any exception from the policy lookup, for example a missing
    /// repository policy, reaches the caller unchanged.
    /// </summary>
    internal VGMFAContext Evaluate(VGMFAContext mfaContext, Guid applicationId)
    {
      try
      {
        VGMFAPolicyGlobal mfaPolicy = this.GetMFAPolicy(applicationId);
        mfaContext.PolicyGlobal = mfaPolicy;
        VGMFALicense mfaLicense = this._controller.Repository.MFALicense;
        mfaContext.SetLicense(mfaLicense);

        VGMFAPolicyManager mfaPolicyManager = new VGMFAPolicyManager();
        return mfaPolicyManager.Evaluate(mfaContext);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Unpacks an evaluated context into the overload below. The module name stored is the
    /// identity's AuthenticationType, and ToList copies MFAAvailables into a new list. Exceptions
    /// are passed to VGTrace.TraceException and its result is thrown.
    /// </summary>
    internal void SetMFAAuthenticationTransientData(VGMFAContext mfaContext)
    {
      try
      {
        this.SetMFAAuthenticationTransientData(
        mfaContext.Response.Identity,
        mfaContext.Response.Identity.AuthenticationType,
        mfaContext.Principal,
        mfaContext.Response.MFAAvailables.ToList(),
        mfaContext.Request.RequestId,
        mfaContext.Response.EnrollmentRequest);
      }
      catch (Exception ex)
      {
        throw VGTrace.TraceException(ex);
      }
    }

    /// <summary>
    /// Writes the authentication state for one request so a later call can replay it. The payload
    /// carries the identity and the mode mapped from the module name. It also holds the principal's
    /// creation date as authentication time, the available MFA methods and any enrollment request.
    /// The request id serves as both Id and data key, which is how GetMFAAvailables finds it again.
    /// </summary>
    internal void SetMFAAuthenticationTransientData(System.Security.Principal.IIdentity identity, string moduleName, VGIPrincipalInformation principal, List<VGMFAAvailable> mfaAvailables, Guid requestId, VGAuthenticationMFAEnrollmentRequest authEnrollmentRequest)
    {
      try
      {
        VGAuthenticationTransientDataInformation authTransientDataInfo = new VGAuthenticationTransientDataInformation();
        authTransientDataInfo.Identity = identity;
        VGAuthenticationMode authMode = VGAuthenticationMode.None;
        authMode = this.GetAuthenticationMode(moduleName);
        authTransientDataInfo.AuthenticationMode = authMode;
        authTransientDataInfo.AuthenticationTimeStamp = principal.CreationDate;
        authTransientDataInfo.MFAAvailables = mfaAvailables;
        authTransientDataInfo.AuthenticationEnrollmentRequest = authEnrollmentRequest;
        authTransientDataInfo.DataKey = requestId.ToString();
        // The entry lives for 240 seconds: if GetNow returns 12:00:00, the entry expires at
        // 12:04:00.
        authTransientDataInfo.Expiration = this._controller.GetNow().AddSeconds(240);

        // Expired entries of this same type are purged before the new one is written, so each
        // write also cleans up stale requests.
        this._controller.Connection.DeleteExpiredDistributedTransientDataByType(authTransientDataInfo.Type);
        authTransientDataInfo.Id = requestId;

        // The outer record copies type, key and expiration so the store can index and expire it.
        // The full information object travels inside it as data set by SetData under the same key.
        VGDistributedTransientDataInformation authTransientData = new VGDistributedTransientDataInformation
        {
          Type = authTransientDataInfo.Type,
          DataKey = authTransientDataInfo.DataKey,
          Expiration = authTransientDataInfo.Expiration
        };

        authTransientData.SetData(authTransientDataInfo.DataKey, authTransientDataInfo);
        this._controller.Connection.SetDistributedTransientData(authTransientData);

      }
      catch (Exception ex)
      {
        throw VGTrace.TraceException(ex);
      }
    }

    /// <summary>
    /// Maps an identity module name to an authentication mode with exact, case-sensitive
    /// comparisons. For example, 'VGWindows' yields both Windows flags combined, while 'vguser'
    /// matches nothing. Null or any unknown name falls through to Custom.
    /// </summary>
    private VGAuthenticationMode GetAuthenticationMode(string moduleName)
    {
      VGAuthenticationMode authMode;

      if (moduleName == "VGAdfs")
      {
        authMode = VGAuthenticationMode.Federation;
      }
      else if (moduleName == "VGDatabase")
      {
        authMode = VGAuthenticationMode.Database;
      }
      else if (moduleName == "VGUSER")
      {
        authMode = VGAuthenticationMode.VisualGuard;
      }
      else if (moduleName == "VGWindows")
      {
        authMode = VGAuthenticationMode.Windows | VGAuthenticationMode.WindowsByCredential;
      }
      else if (moduleName == "VGMFA")
      {
        authMode = VGAuthenticationMode.Passwordless;
      }
      else if (moduleName == "VGOKTA")
      {
        authMode = VGAuthenticationMode.OKTA;
      }
      else
      {
        authMode = VGAuthenticationMode.Custom;
      }

      return authMode;
    }

    /// <summary>
    /// Builds the effective MFA policy for an application and caches it under the application id.
    /// While that cache entry exists, later calls return the cached instance as is.
    /// </summary>
    private VGMFAPolicyGlobal GetMFAPolicy(Guid applicationId)
    {
      VGMFAPolicyGlobal policy = this._controller.Cache.MFAPolicyGlobal.GetEntityById(applicationId);

      if (policy != null)
      {
        return policy;
      }

      VGIMFAPolicyInformation mfaRepositoryPolicyInformation;

      VGMFAPolicyRepositoryInformation repositoryPolicyInfo = null;
      VGMFAPolicyApplicationInformation applicationPolicyInfo = null;

      // The repository-wide policy is looked up under its fixed id in the policy cache first, then
      // in the repository. If it exists in neither, the merge can't proceed and the exception
      // tells the operator to create it.
      mfaRepositoryPolicyInformation = this._controller.Cache.MFAPolicies.GetEntityById(
          Talmerex.VisualGuard.Security.Common.VGCommonHelper.VGMFARepositoryPolicyId);

      if (mfaRepositoryPolicyInformation == null)
      {
        mfaRepositoryPolicyInformation = this._controller.Connection.GetMFAPolicy(Talmerex.VisualGuard.Security.Common.VGCommonHelper.VGMFARepositoryPolicyId);

        if (mfaRepositoryPolicyInformation == null)
        {
          throw new VGInvalidOperationException("Could not find Repository MFA policy. Use the Maintenance Operation to create the default MFA policy.");
        }

        // Cached under the same id used for the lookup, so the next call skips the repository
        // read.
        this._controller.Cache.MFAPolicies.Set(mfaRepositoryPolicyInformation, Talmerex.VisualGuard.Security.Common.VGCommonHelper.VGMFARepositoryPolicyId);
      }

      repositoryPolicyInfo = mfaRepositoryPolicyInformation as VGMFAPolicyRepositoryInformation;

      VGIMFAPolicyInformation mfaApplicationPolicyInformation;

      // Unlike the repository policy, a missing application policy isn't an error. A default one
      // is created for the id, saved to the repository and cached, so later calls find it.
      mfaApplicationPolicyInformation = this._controller.Cache.MFAPolicies.GetEntityById(applicationId);

      if (mfaApplicationPolicyInformation == null)
      {
        mfaApplicationPolicyInformation = this._controller.Connection.GetMFAPolicy(applicationId);

        if (mfaApplicationPolicyInformation == null)
        {
          mfaApplicationPolicyInformation = new VGMFAPolicyApplicationInformation(applicationId);
          this._controller.Connection.SetMFAPolicy(mfaApplicationPolicyInformation);
        }

        this._controller.Cache.MFAPolicies.Set(mfaApplicationPolicyInformation, applicationId);
      }

      applicationPolicyInfo = mfaApplicationPolicyInformation as VGMFAPolicyApplicationInformation;

      // The merged result starts disabled; only an enabled application policy turns it on. A
      // disabled application policy therefore leaves grace login, scope and session duration at
      // their defaults. Preferences and the enrollment URL still come from the repository.
      policy = new VGMFAPolicyGlobal();
      policy.Id = applicationId;
      policy.IsEnabled = false;

      // Repository preferences are the baseline. They are replaced, not merged, when an enabled
      // application policy lists at least one preference.
      policy.Preference.AddRange(repositoryPolicyInfo.Preferences);

      // A missing enrollment URL doesn't stop the merge. It is traced, a global warning event is
      // logged on each uncached build, and EnrollmentUrl is left unset. Otherwise the URL is
      // stored trimmed.
      if (string.IsNullOrWhiteSpace(repositoryPolicyInfo.EnrollmentUrl))
      {
        //Write log event.
        VGTrace.WriteVerbose("MFA Enrollment Url does not exists.", this.ClassName,
            "GetMFAPolicy");

        this.LogGlobalEventMessage(SR.MissingMFAEnrollmentURLTitle,
            SR.MissingMFAEnrollmentURLMessage);
      }
      else
      {
        policy.EnrollmentUrl = repositoryPolicyInfo.EnrollmentUrl.Trim();
      }

      if (applicationPolicyInfo.IsEnabled)
      {
        policy.IsEnabled = true;
        policy.CanSkipIfUserIsNotMFAEnabled = applicationPolicyInfo.CanSkipIfUserIsNotMFAEnabled;

        // An application grace login value, including zero, overrides the repository one and marks
        // the policy as application-level. Without it the repository value is used, which may
        // itself be null.
        if (applicationPolicyInfo.GraceLogin.HasValue)
        {
          policy.IsGraceLoginApplication = true;

          policy.GraceLogin = applicationPolicyInfo.GraceLogin;
        }
        else
        {
          policy.IsGraceLoginApplication = false;
          policy.GraceLogin = repositoryPolicyInfo.GraceLogin;
        }

        if (0 < applicationPolicyInfo.Preferences.Count)
        {
          policy.Preference.Clear();
          policy.Preference.AddRange(applicationPolicyInfo.Preferences);
        }

        // Scope becomes Application when the application sets its own session duration or the
        // repository scope is Application. Example: application duration null, repository scope
        // Repository and repository duration null gives scope Repository with duration 0. An
        // application duration of 30 gives scope Application with that 30 and the application's
        // duration type.
        if (applicationPolicyInfo.SessionDuration.HasValue ||
            repositoryPolicyInfo.Scope == VGMFAScopeInformation.Application)
        {
          policy.Scope = VGMFAScopeInformation.Application;
          if (applicationPolicyInfo.SessionDuration.HasValue)
          {
            policy.SessionDuration = applicationPolicyInfo.SessionDuration;
            policy.SessionDurationType = applicationPolicyInfo.SessionDurationType;
          }
          else
          {
            // Application scope without an application duration falls back to the repository
            // duration, or to 0 when that is null.
            policy.SessionDuration = repositoryPolicyInfo.SessionDuration.HasValue ?
                repositoryPolicyInfo.SessionDuration : 0;
            policy.SessionDurationType = repositoryPolicyInfo.SessionDurationType;
          }
        }
        else
        {
          policy.Scope = VGMFAScopeInformation.Repository;
          policy.SessionDuration = repositoryPolicyInfo.SessionDuration.HasValue ?
                repositoryPolicyInfo.SessionDuration : 0;
          policy.SessionDurationType = repositoryPolicyInfo.SessionDurationType;
        }
      }

      // The merged policy is cached whether it is enabled or not, so disabled applications also
      // skip the rebuild next time.
      this._controller.Cache.MFAPolicyGlobal.Set(policy, applicationId);
      return policy;
    }

    /// <summary>
    /// Dispatches one MFA custom action to its handler by ActionType and returns what the handler
    /// returns. That is the same action object with ParamsReturn filled, or null from
    /// GetMFAAvailables on failure. An action type with no case throws InvalidOperationException.
    /// </summary>
    internal VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> customAction)
    {
      VGICraftCustomAction<VGCraftCustomActionMFA> returnAction;

      switch (customAction.ActionType)
      {
        case VGCraftCustomActionMFA.GetMFAPolicy:
          returnAction = GetMFAPolicy(customAction);
          break;
        case VGCraftCustomActionMFA.UpdateMFAPolicy:
          returnAction = UpdateMFAPolicy(customAction);
          break;
        case VGCraftCustomActionMFA.SendMFAVerification:
          returnAction = SendVerificationMessage(customAction);
          break;
        case VGCraftCustomActionMFA.ValidateMFAVerification:
          returnAction = ValidateMFAVerification(customAction);
          break;
        case VGCraftCustomActionMFA.SetEnrollmentProperties:
          returnAction = SetEnrollmentProperties(customAction);
          break;
        case VGCraftCustomActionMFA.GetEnrollmentProperties:
          returnAction = GetEnrollmentProperties(customAction);
          break;
        case VGCraftCustomActionMFA.GetEnrollmentInformation:
          returnAction = GetEnrollmentInformation(customAction);
          break;
        case VGCraftCustomActionMFA.CancelEnrollmentInformation:
          returnAction = CancelEnrollmentInformation(customAction);
          break;
        case VGCraftCustomActionMFA.ClearAuthenticationRequest:
          returnAction = ClearAuthenticationRequest(customAction);
          break;
        case VGCraftCustomActionMFA.GenerateQRCode:
          returnAction = GenerateQRCode(customAction);
          break;
        case VGCraftCustomActionMFA.ResetEnrollment:
          returnAction = ResetEnrollment(customAction);
          break;
        case VGCraftCustomActionMFA.GetMFAAvailables:
          returnAction = GetMFAAvailables(customAction);
          break;
        case VGCraftCustomActionMFA.ValidateMFAOperation:
          returnAction = ValidateMFAOperation(customAction);
          break;
        default:
          throw new InvalidOperationException("MFA action is not available in the MFA controller");
      }

      return returnAction;
    }

    /// <summary>
    /// Performs one MFA step, such as an OTP check, for the current runtime principal through the
    /// VGMFA identity module. The outcome goes into ParamsReturn as a VGMFAActionResponse. A
    /// missing request parameter, a missing module or a module of another type throws. License and
    /// principal problems are reported through the response status instead.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> ValidateMFAOperation(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      VGArgumentValidation.CheckForNullReference(action, "action");


      VGMFAActionRequest request = null;

      if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGMFAValidateOperation))
      {
        throw new VGInvalidOperationException("VGCraftMFAHelper.ValidateMFAOperation > Could not find MFA validation request.");
      }

      request = action.ParamsEntry.Get<VGMFAActionRequest>(VGCraftFinderParamType.VGMFAValidateOperation);
      VGMFAActionResponse mfaActionResponse = new VGMFAActionResponse(request.RequestId);

      VGMFALicense mfaLicense = this._controller.Repository.MFALicense;

      // Only a license in the Valided state lets the step run; any other state returns at once
      // with status InvalidLicense.
      if (mfaLicense.Status != VGMFALicense.VGMFALicenseStatus.Valided)
      {
        VGTrace.WriteVerbose(string.Format("MFA license is not valided. License Status: {0}", mfaLicense.Status), ClassName, "ValidateMFAOperation");

        mfaActionResponse.Status = VGMFAActionStatus.InvalidLicense;
        action.ParamsReturn.Set(VGCraftFinderSubParams.GetValidateOperation(mfaActionResponse));

        return action;
      }

      try
      {
        VGIPrincipal currentPrincipal = this._controller.Runtime.Principal;

        // Without a runtime principal, the response is returned with whatever status it was
        // created with, since none is assigned here.
        if (currentPrincipal == null)
        {
          VGTrace.WriteVerbose("No current principal found.", ClassName, "ValidateMFAOperation");

          action.ParamsReturn.Set(VGCraftFinderSubParams.GetValidateOperation(mfaActionResponse));

          return action;
        }

        var principalInformation = this.Connection.GetPrincipal(currentPrincipal.RepositoryId);
      }
      catch (Exception ex)
      {
        // A failing principal lookup is reported as UserNotFound rather than thrown.
        VGTrace.TraceException(ex);

        mfaActionResponse.Status = VGMFAActionStatus.UserNotFound;
        action.ParamsReturn.Set(VGCraftFinderSubParams.GetValidateOperation(mfaActionResponse));


        return action;
      }


      VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

      if (module == null)
      {
        throw new VGInvalidOperationException("Can't load the identity module MFA");
      }

      if (!(module is VGIdentityMFAModule identityModuleMFA))
      {
        throw new VGInvalidOperationException("Internal error MFA, is not the usual module.");
      }

      // The credential request carries the request id and the chosen MFA method. A secure code is
      // attached only for AuthenticateOTP; other actions send none.
      VGMFACredentialRequest csr = new VGMFACredentialRequest(request.RequestId, request.SelectMFAId);


      if (request.MFAAction == VGMFAAction.AuthenticateOTP)
      {
        csr.SetOTP(request.SecureCode);
      }
      // A fresh authentication context is used for each call. The module's enrollment request,
      // available methods and status are copied onto the response, with the status mapped by
      // GetMFAActionStatus.
      VGAuthenticationContext vGAuthenticationContext = new VGAuthenticationContext();
      var authReq = identityModuleMFA.Authenticate(csr, vGAuthenticationContext);

      mfaActionResponse.EnrollmentRequest = authReq.EnrollmentRequest;
      mfaActionResponse.MFAAvailables = authReq.MFAAvailables;

      mfaActionResponse.Status = this.GetMFAActionStatus(authReq.Status);
      action.ParamsReturn.Set(VGCraftFinderSubParams.GetValidateOperation(mfaActionResponse));

      return action;
    }

    /// <summary>
    /// Maps authentication status flags to one action status, checking the flags in a fixed order
    /// so the first match wins. Success outranks everything: Success combined with UserNotFound
    /// yields Success. SecureCodeDoesNotMatch combined with MFA_WaitingUserAction yields
    /// SecureCodeDoesNotMatch. MFA_FailedSendingRequest and CustomProviderError both map to
    /// ProviderError. A status with none of the listed flags maps to Failure.
    /// </summary>
    private VGMFAActionStatus GetMFAActionStatus(VGAuthenticationStatus status)
    {
      VGMFAActionStatus resultStatus = VGMFAActionStatus.Failure;

      if (status.HasFlag(VGAuthenticationStatus.Success))
      {
        resultStatus = VGMFAActionStatus.Success;
      }
      else
      {
        if (status.HasFlag(VGAuthenticationStatus.UserNotFound))
        {
          resultStatus = VGMFAActionStatus.UserNotFound;
        }
        else if (status.HasFlag(VGAuthenticationStatus.SecureCodeDoesNotMatch))
        {
          resultStatus = VGMFAActionStatus.SecureCodeDoesNotMatch;
        }
        else if (status.HasFlag(VGAuthenticationStatus.MFA_WaitingUserAction))
        {
          resultStatus = VGMFAActionStatus.UserActionRequest;
        }
        else if (status.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest) || 
          status.HasFlag(VGAuthenticationStatus.CustomProviderError))
        {
          resultStatus = VGMFAActionStatus.ProviderError;
        }
        else if (status.HasFlag(VGAuthenticationStatus.UserAccountMissingEmail))
        {
          resultStatus = VGMFAActionStatus.UserAccountMissingEmail;
        }
        else if (status.HasFlag(VGAuthenticationStatus.UserAccountMissingMobilePhone))
        {
          resultStatus = VGMFAActionStatus.UserAccountMissingMobilePhone;
        }
        else if (status.HasFlag(VGAuthenticationStatus.MFA_LinkTimeout))
        {
          resultStatus = VGMFAActionStatus.Expired;
        }
        else if (status.HasFlag(VGAuthenticationStatus.MFA_EnrollmentRequired))
        {
          resultStatus = VGMFAActionStatus.EnrollmentRequired;
        }
        else
        {
          resultStatus = VGMFAActionStatus.Failure;
        }
      }

      VGTrace.WriteVerbose(string.Format("Status: {0}",status), ClassName, "GetMFAActionStatus");

      return resultStatus;
    }

    /// <summary>
    /// Lists the MFA methods open to the current runtime principal. Without a VGMFAAvailables
    /// parameter it evaluates the merged policy afresh under a new request and stores the result as
    /// transient data. With the parameter it replays what an earlier call stored for that request
    /// id. It returns null on an invalid license or on any failure inside the try block. A missing
    /// or expired transient entry throws instead, because that lookup sits before the try.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> GetMFAAvailables(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      VGArgumentValidation.CheckForNullReference(action, "action");

      VGMFALicense mfaLicense = this._controller.Repository.MFALicense;

      if (mfaLicense.Status != VGMFALicense.VGMFALicenseStatus.Valided)
      {
        VGTrace.WriteVerbose(string.Format("MFA license is not valid. License Status: {0}", mfaLicense.Status), ClassName, "GetMFAAvailables");

        return null;
      }
      VGAuthenticationTransientDataInformation transientData = null;
      VGMFAAvailableRequest mfaAvailableRequest = null;
      if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGMFAAvailables))
      {
        mfaAvailableRequest = new VGMFAAvailableRequest();
      }
      else
      {
        mfaAvailableRequest = action.ParamsEntry.Get<VGMFAAvailableRequest>(VGCraftFinderParamType.VGMFAAvailables);
        // The key is the request id as text, the same form SetMFAAuthenticationTransientData uses
        // for DataKey. The stored record is then unpacked with GetData to reach the saved
        // information.
        transientData = (VGAuthenticationTransientDataInformation)this._controller.Connection.GetDistributedTransientData(
                "VGAuthTransientData",
                mfaAvailableRequest.RequestId.ToString());

        if (transientData == null)
        {
          throw new VGInvalidActionException(String.Format("Could not find transientData with requestId: {0}. Either it is expired or not avaialble.", mfaAvailableRequest.RequestId.ToString()));
        }

        transientData = transientData.GetData<VGAuthenticationTransientDataInformation>();
      }
      VGMFAAvailableResponse mfaAvailableResponse = new VGMFAAvailableResponse(mfaAvailableRequest.RequestId);

      try
      {
        VGIPrincipal currentPrincipal = this._controller.Runtime.Principal;

        if (currentPrincipal == null)
        {
          VGTrace.WriteVerbose("No current principal found.", ClassName, "GetMFAAvailables");
          throw new VGInvalidOperationException("Runtime Principal is NULL.");
        }

        VGIPrincipalInformation principal = this.Connection.GetPrincipal(currentPrincipal.RepositoryId);

        if (principal == null)
        {
          throw new VGInvalidOperationException("Could not find principal by Id: " + currentPrincipal.RepositoryId);
        }

        VGMFAConfigurationInformation moduleConfiguration = this.GetMFAModuleConfiguration();

        // The context uses the response's request id, which for a fresh evaluation comes from a
        // newly constructed request. It also gets the policy for the runtime application, merged
        // and cached by GetMFAPolicy.
        VGMFAContext mfaContext = new VGMFAContext(mfaAvailableResponse.RequestId, principal, this._controller, moduleConfiguration);
        VGMFAPolicyGlobal mfaPolicy = this.GetMFAPolicy(this._controller.Runtime.ApplicationId);
        mfaContext.PolicyGlobal = mfaPolicy;
        mfaContext.SetLicense(mfaLicense);

        VGMFAPolicyManager mfaPolicyManager = new VGMFAPolicyManager();

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGMFAAvailables))
        {
          IReadOnlyCollection<VGMFATransportMode> mfaTransports = null; 

          List<VGMFAAvailable> mfaAvailables = mfaPolicyManager.GetVGMFAAvailables(mfaContext, out mfaTransports);

          mfaAvailableResponse.AvailableMFA = mfaAvailables;

          // An enrollment request is built only when the manager also returned one or more
          // transport modes.
          if (0 < mfaTransports.Count())
          {
            VGAuthenticationMFAEnrollmentRequest enrollmentRequest = mfaPolicyManager.GetMFAEnrollmentRequest(mfaContext, mfaTransports);
            mfaAvailableResponse.EnrollmentRequest = enrollmentRequest;
          }

          // State is stored only when at least one method is available. A later replay for this
          // request id therefore throws when the list was empty.
          if (mfaAvailableResponse.AvailableMFA != null && 0 < mfaAvailableResponse.AvailableMFA.Count)
          {
            this._controller.MFAHelper.SetMFAAuthenticationTransientData(currentPrincipal.Identity, principal.IdentityModuleName, principal, mfaAvailables, mfaAvailableRequest.RequestId, mfaAvailableResponse.EnrollmentRequest);
          }
        }
        else
        {
          // Replay path: the stored list and enrollment request are returned without asking the
          // policy manager again.
          mfaAvailableResponse.AvailableMFA = transientData.MFAAvailables;
          mfaAvailableResponse.EnrollmentRequest = transientData.AuthenticationEnrollmentRequest;
        }
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);

        return null;
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetMFAAvailables(mfaAvailableResponse));

      return action;
    }

    /// <summary>
    /// Resets one user's enrollment for one transport mode by setting that channel's
    /// LastValidationDate to DateTime.MinValue, then returns the user with its profile values.
    /// Every failure, including missing parameters and a failed permission check, is traced and
    /// swallowed, leaving ParamsReturn unset.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> ResetEnrollment(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
        {
          throw new VGInvalidOperationException("Could not find User Id.");
        }

        string userId = action.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.MFATransportMode))
        {
          throw new VGInvalidOperationException("Could not find MFA transport mode.");
        }

        VGMFATransportMode mfaTransportMode = action.ParamsEntry.Get<VGMFATransportMode>(VGCraftFinderParamType.MFATransportMode);

        // None is rejected before the user is loaded; values outside the three handled modes fail
        // later in the switch default.
        if (mfaTransportMode == VGMFATransportMode.None)
        {
          throw new VGInvalidOperationException("Invalid transport mode found.");
        }

        VGIPrincipalInformation principal = this._controller.Connection.GetPrincipal(userId);

        if (principal == null)
        {
          throw new VGInvalidOperationException("Could not find user: " + userId);
        }

        VGProfileValueCollection profileValues = this._controller.Connection.GetProfileValues(userId);

        // The permission check for updating this user runs before any claim is changed, so a
        // refusal leaves the stored principal untouched.
        this._controller.Administration.CheckUpdateUser(principal, false);

        VGClaimSet claims = principal.Claims;

        bool isUpdated = false;
        switch(mfaTransportMode)
        {
          case VGMFATransportMode.SMS:
            // A claim set that doesn't support the channel throws. A supported but absent claim
            // just leaves isUpdated false.
            if (!claims.IsSupportedMobileNumber())
            {
              throw new VGInvalidOperationException("Could not find mobile number claim for user: " + principal.RepositoryId);
            }

            VGIdentityMobileNumberReadOnlyClaim mobileNumberClaim = claims.GetMobileNumberClaim();
            if (mobileNumberClaim != null)
            {
              mobileNumberClaim.LastValidationDate = DateTime.MinValue;
              isUpdated = true;
            }
            break;

          case VGMFATransportMode.Email:
            if (!claims.IsSupportedEmail())
            {
              throw new VGInvalidOperationException("Could not find email claim for user: " + principal.RepositoryId);
            }

            VGIdentityEmailReadOnlyClaim emailClaim = claims.GetEmailClaim();
            if (emailClaim != null)
            {
              emailClaim.LastValidationDate = DateTime.MinValue;
              isUpdated = true;
            }
            break;

          case VGMFATransportMode.MicrosoftAuthenticator:
            if (!claims.IsSupportedOTPAuthenticator())
            {
              throw new VGInvalidOperationException("Could not find authenticator claim for user: " + principal.RepositoryId);
            }

            VGIdentityOTPAuthenticatorClaim otpClaim = claims.GetOTPAuthenticatorClaim();

            if (otpClaim != null)
            {
              // Only the Microsoft provider entry of the authenticator claim is reset; other
              // provider data in the same claim is left as is.
              VGIdentityOTPAuthenticatorData data = otpClaim.GetAuthenticatorData(VGOTPAuthenticatorProvider.Microsoft);
              if (data != null)
              {
                data.LastValidationDate = DateTime.MinValue;
                isUpdated = true;
              }
            }
            break;

          default:
            throw new VGInvalidOperationException("Invalid transport mode found.");
        }

        // The save and the audit entry happen only when a claim was actually reset; the user is
        // returned either way.
        if (isUpdated)
        {
          this._controller.Connection.UpdatePrincipal(principal);

          VGLogEntry logEntry = VGLogEntry.GetLogEntryForMFAResetEnrollment(principal.Name, mfaTransportMode);

          this._controller.WriteLogCore(logEntry, false);
        }

        VGCraftPrincipal vGCraftPrincipal = new VGCraftPrincipal(principal, profileValues);
        action.ParamsReturn.Set(VGCraftFinderSubParams.GetUser(vGCraftPrincipal));
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      return action;
    }

    /// <summary>
    /// Renders the authenticator setup data as a PNG QR code and returns its bytes. On any failure
    /// the bytes stay null, and null is still placed in ParamsReturn.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> GenerateQRCode(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      byte[] imageBytes = null;
      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGAuthenticatorOTPInformation))
        {
          throw new VGInvalidOperationException("Could not find authenticator OTP information.");
        }

        VGAuthenticatorOTPInformation authenticatorOTPInformation = action.ParamsEntry.Get<VGAuthenticatorOTPInformation>(VGCraftFinderParamType.VGAuthenticatorOTPInformation);

        VGArgumentValidation.CheckForNullReference(authenticatorOTPInformation, "authenticatorOTPInformation");

        string secretKey = authenticatorOTPInformation.SecretKey;
        string labelInfo = authenticatorOTPInformation.LabelInfo;
        string issuer = authenticatorOTPInformation.Issuer;
        string barCodeUrl = "otpauth://totp/" + Uri.EscapeDataString(labelInfo) + "?secret=" + secretKey + "&issuer=" + Uri.EscapeDataString(issuer);

        VGQRCodeGenerator qrGenerator = new VGQRCodeGenerator();
        // Error correction level Q is used. ToArray copies the PNG bytes out of the stream before
        // the nested using blocks dispose the QR data, code, bitmap and stream.
        using (VGQRCodeData qrCodeData = qrGenerator.CreateQrCode(barCodeUrl, VGQRCodeGenerator.VGQRCodeECCLevel.Q, false, false, VGQRCodeGenerator.VGQRCodeEciMode.Default, -1))
        {
          using (VGQRCode qrCode = new VGQRCode(qrCodeData))
          {
            using (Bitmap qrCodeImage = qrCode.GetGraphic(20))
            using (MemoryStream ms = new MemoryStream())
            {
              qrCodeImage.Save(ms, ImageFormat.Png);
              imageBytes = ms.ToArray();
            }
          }
        }
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetImageByte(imageBytes));

      return action;
    }

    /// <summary>
    /// Passes a cutoff one hour before the controller's clock, so at 12:00 the cutoff is 11:00.
    /// Errors are traced, and the action returns with nothing in ParamsReturn.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> ClearAuthenticationRequest(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      try
      {
        DateTime now = this._controller.GetNow();

        DateTime firsAuthDate = now.AddHours(-1);
        this._controller.Connection.ClearAuthenticationRequests(firsAuthDate);
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      return action;
    }

    /// <summary>
    /// Cancels the enrollment identified by the IdEntity parameter through the VGMFA module.
    /// Failures are only traced, and nothing is placed in ParamsReturn.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> CancelEnrollmentInformation(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        Guid requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        identityModuleMFA.CancelMFAEnrollment(requestId);
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      return action;
    }

    /// <summary>
    /// Fetches the enrollment data for a request id by blocking on the module's task with Result.
    /// Any failure, including a faulted task surfacing as AggregateException, is traced, and null
    /// is placed in ParamsReturn.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> GetEnrollmentInformation(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      VGMFAEnrollmentTransientDataInformation vgMFAEnrollmentTransientDataInformations = null;

      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        Guid requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        vgMFAEnrollmentTransientDataInformations = identityModuleMFA.GetMFAEnrollment(requestId).Result;
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetMFAEnrollmentTransientInformation(vgMFAEnrollmentTransientDataInformations));
      return action;
    }

    /// <summary>
    /// Same pattern for the enrollment properties, except that on failure the empty dictionary
    /// created up front is returned rather than null.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> GetEnrollmentProperties(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      Guid requestId;
      Dictionary<string, string> properties = new Dictionary<string, string>();

      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        properties = identityModuleMFA.GetMFAEnrollmentProperties(requestId).Result;
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetProperties(properties));
      return action;
    }

    /// <summary>
    /// Sets one named property on a pending enrollment; all three parameters must be present before
    /// any is read. The updated enrollment data is returned, or null after any failure.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> SetEnrollmentProperties(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {

      VGMFAEnrollmentTransientDataInformation transientDataInformation = null;
      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.PropertyName))
        {
          throw new VGInvalidOperationException("Could not find property name.");
        }

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.PropertyValue))
        {
          throw new VGInvalidOperationException("Could not find property value.");
        }

        Guid requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
        string propertyName = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyName);
        string propertyValue = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyValue);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        transientDataInformation = identityModuleMFA.SetMFAEnrollmentProperties(requestId, propertyName, propertyValue).Result;
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
        transientDataInformation = null;
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetMFAEnrollmentTransientInformation(transientDataInformation));
      return action;
    }

    /// <summary>
    /// Checks the secure code a user entered for an enrollment, trimmed of surrounding whitespace,
    /// through the module for the given transport mode. Any failure becomes a Failure response
    /// carrying the request id. That id is Guid.Empty if the id parameter itself was missing.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> ValidateMFAVerification(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      VGMFAEnrollmentResponse mfaEnrollmentResponse = null;
      Guid requestId = default(Guid);

      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.SecureCode))
        {
          throw new VGInvalidOperationException("Could not find Secure Code.");
        }
        string secureCode = action.ParamsEntry.Get<string>(VGCraftFinderParamType.SecureCode).Trim();

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.MFATransportMode))
        {
          throw new VGInvalidOperationException("Could not find MFA Transport mode.");
        }

        VGMFATransportMode mfaTransportMode = action.ParamsEntry.Get<VGMFATransportMode>(VGCraftFinderParamType.MFATransportMode);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        mfaEnrollmentResponse = identityModuleMFA.ValidateMFAEnrollment(requestId, secureCode, mfaTransportMode).Result;
      }
      catch (Exception ex)
      {
        VGTrace.TraceException(ex);
        mfaEnrollmentResponse = new VGMFAEnrollmentResponse(VGMFAEnrollmentStatus.Failure, requestId);
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGMFAEnrollmentResponse(mfaEnrollmentResponse));

      return action;
    }

    /// <summary>
    /// Starts verification of one contact channel for a pending enrollment. It reads the enrollment
    /// data by request id, finds the user, resolves the target for the chosen mode and asks the
    /// VGMFA module to send the enrollment request. Any exception turns into a Failure response for
    /// the request id instead of propagating.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> SendVerificationMessage(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      Guid requestId = default(Guid);

      try
      {
        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
        {
          throw new VGInvalidOperationException("Could not find Enrollment Request Id.");
        }

        requestId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

        VGTrace.WriteVerbose(string.Format("SendVerificationMessage for: RequestId: {0}", requestId), ClassName, "SendVerificationMessage");

        if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.MFATransportMode))
        {
          throw new VGInvalidOperationException("Could not find MFA transport mode.");
        }

        VGMFATransportMode mfaTransportMode = action.ParamsEntry.Get<VGMFATransportMode>(VGCraftFinderParamType.MFATransportMode);

        VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName("VGMFA");

        if (!(module is VGIdentityMFAModule identityModuleMFA))
        {
          throw new VGInvalidOperationException("Invalid MFA Identity module.");
        }

        VGBaseDistributedTransientDataInformation message;
        // The module returns both the enrollment information and a message object; this method
        // passes the message to SendEnrollmentRequest below without touching it.
        VGMFAEnrollmentTransientDataInformation vgMFAEnrollmentTransientDataInfo = identityModuleMFA.GetEnrollmentTransientDataInformation(requestId, out message);
        string userId = vgMFAEnrollmentTransientDataInfo.UserId;
        VGIPrincipalInformation principal = this._controller.Connection.GetPrincipal(userId);

        if (principal == null)
        {
          throw new VGInvalidOperationException("Could not find user: " + userId);
        }

        string transportTargetId = null;
        VGIEnrollmentResponseData responseData = null;
        switch (mfaTransportMode)
        {
          case VGMFATransportMode.SMS:
            transportTargetId = action.ParamsEntry.Get<string>(VGCraftFinderParamType.MobilePhone);

            if (string.IsNullOrWhiteSpace(transportTargetId))
            {
              throw new VGInvalidOperationException("Invalid phone number");
            }

            transportTargetId = transportTargetId.Trim();
            break;

          case VGMFATransportMode.Email:
            transportTargetId = action.ParamsEntry.Get<string>(VGCraftFinderParamType.Email);

            if (string.IsNullOrWhiteSpace(transportTargetId))
            {
              throw new VGInvalidOperationException("Invalid email address");
            }

            transportTargetId = transportTargetId.Trim();
            // With unique emails required, a clash is reported as a DuplicateEmail status instead
            // of a general failure. The check runs on the trimmed address.
            if (this._controller.Repository.PasswordPolicy.RequiresUniqueEmail)
            {
              try
              {
                this._controller.PrincipalHelper.CheckUniqueEmail(this._controller.Connection, principal.Id, transportTargetId);
              }
              catch (Exception ex)
              {
                VGTrace.TraceException(ex);
                // The duplicate response carries the enrollment data's Id, not the requestId read
                // from the parameters.
                VGMFAEnrollmentResponse duplicateEmail = new VGMFAEnrollmentResponse(VGMFAEnrollmentStatus.DuplicateEmail, vgMFAEnrollmentTransientDataInfo.Id);
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGMFAEnrollmentResponse(duplicateEmail));
                return action;
              }
            }

            // Windows users get a second duplicate check from the Windows identity module; a clash
            // returns DuplicateEmail, just like the uniqueness policy check.
            if (principal.IdentityModuleName == "VGWindows")
            {
              module = this._controller.IdentityModuleManager.FindModuleByName("VGWindows");

              if (!(module is VGIdentityWindowsModule identityWinModule))
              {
                throw new VGInvalidOperationException("Invalid Windows Identity module.");
              }

              if (identityWinModule.IsDuplicateEmailAddress(principal, transportTargetId))
              {
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGMFAEnrollmentResponse(new VGMFAEnrollmentResponse(VGMFAEnrollmentStatus.DuplicateEmail, vgMFAEnrollmentTransientDataInfo.Id)));
                return action;
              }
            }

            break;

          // Authenticator enrollment needs no target: transportTargetId stays null. The setup data
          // returned with the response is the issuer, the label and a new secret key.
          case VGMFATransportMode.MicrosoftAuthenticator:
            VGAuthenticatorOTPInformation authenticatorOTPInformation = null;

            try
            {
              DateTime now = this._controller.GetNow();
              string userName = principal.Name;
              string repoName = this._controller.Repository.Name;
              string issuer = "Visual-Guard";
              string labelInfo = repoName + "-" + userName;
              // A new key from GenerateRandomKey(20) is Base32-encoded for the otpauth URI. It is
              // stored as pending on the user's Microsoft authenticator claim, which is created
              // when the claim set lacks one.
              string secretKey = Talmerex.VisualGuard.Security.Common.VGCommonHelper.ToBase32EncodingString(Talmerex.VisualGuard.Security.Common.VGCommonHelper.GenerateRandomKey(20));
              VGIdentityOTPAuthenticatorClaim  authenticatorClaim = null;
              if(!principal.Claims.IsSupportedOTPAuthenticator())
              {
                authenticatorClaim = new VGIdentityOTPAuthenticatorClaim(VGOTPAuthenticatorProvider.Microsoft);
              }
              else
              {
                authenticatorClaim = principal.Claims.GetOTPAuthenticatorClaim();
              }
             

              authenticatorClaim.SetPendingSecretKey(VGOTPAuthenticatorProvider.Microsoft, secretKey, now.AddMilliseconds(1));
              principal.Claims.SetClaim(authenticatorClaim);

              // The principal is saved before the enrollment request is sent, so the pending key
              // stays stored even if sending fails afterwards. The key is also put on the
              // enrollment data.
              this._controller.Connection.UpdatePrincipal(principal);
              vgMFAEnrollmentTransientDataInfo.SetAuthenticatorSecretKey(VGMFATransportMode.MicrosoftAuthenticator, secretKey);

              authenticatorOTPInformation = new VGAuthenticatorOTPInformation(issuer, labelInfo, secretKey);

              responseData = authenticatorOTPInformation;
            }
            catch (Exception)
            {
              throw;
            }
            break;

          case VGMFATransportMode.None:
          default:
            throw new VGInvalidOperationException("Could not find destination to get the transport mode.");
        }

        // The module call is waited on synchronously through Result. Only the authenticator case
        // attaches response data; for the other modes it stays null.
        VGMFAEnrollmentResponse response = identityModuleMFA.SendEnrollmentRequest(message, vgMFAEnrollmentTransientDataInfo, transportTargetId, mfaTransportMode, new CancellationTokenSource()).Result;
        response.EnrollmentResponseData = responseData;
        action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGMFAEnrollmentResponse(response));
        return action;

      }
      catch (Exception ex)
      {
        VGTrace.TraceException(new VGInvalidOperationException($"SendVerificationMessage failed for RequestId: {requestId}", ex));

        VGMFAEnrollmentResponse response = new VGMFAEnrollmentResponse(VGMFAEnrollmentStatus.Failure, requestId);
        action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGMFAEnrollmentResponse(response));
        return action;
      }
    }

    /// <summary>
    /// Checks and normalises a policy in place before it is saved. A repository policy needs at
    /// least one preference and an enrollment URL that new Uri accepts as an absolute URI. It
    /// always ends up with IsEnabled and CanSkipIfUserIsNotMFAEnabled false, so only other policies
    /// reach the enabled check below.
    /// </summary>
    private void VadidateMFAPolicy(VGIMFAPolicyInformation policy)
    {
      if (policy is VGMFAPolicyRepositoryInformation)
      {
        if (policy.Preferences == null || policy.Preferences.Count == 0)
        {
          throw new VGInvalidOperationException("MFA global policy must have atleast one preference selected.");
        }

        policy.IsEnabled = false;
        policy.CanSkipIfUserIsNotMFAEnabled = false;

        string repositoryEnrollmentUrl = ((VGMFAPolicyRepositoryInformation)policy).EnrollmentUrl;

        if (string.IsNullOrWhiteSpace(repositoryEnrollmentUrl))
        {
          throw new VGInvalidOperationException("MFA global policy must have enrollment url.");
        }

        Uri enrollmentUri = new Uri(repositoryEnrollmentUrl); //This is for url validation

        ((VGMFAPolicyRepositoryInformation)policy).EnrollmentUrl = repositoryEnrollmentUrl;

        // Repository scope with no session duration is given 0, matching the fallback GetMFAPolicy
        // uses when merging.
        if (policy.Scope == VGMFAScopeInformation.Repository)
        {
          if (!policy.SessionDuration.HasValue)
          {
            policy.SessionDuration = 0;
          }
        }
      }

      // An enabled policy is refused while the stored repository policy has no enrollment URL. The
      // policy is disabled, the problem is traced and logged as a global event, and an exception
      // stops the save.
      if (policy.IsEnabled)
      {
        // The repository policy is read from the connection, not the cache, so the check sees the
        // stored URL.
        VGIMFAPolicyInformation repositoryPolicy = this._controller.Connection.GetMFAPolicy(Guid.Empty);

        if (string.IsNullOrWhiteSpace(((VGMFAPolicyRepositoryInformation)repositoryPolicy).EnrollmentUrl))
        {
          //Force Disable the policy
          policy.IsEnabled = false;

          VGTrace.WriteError(SR.MFAApplicationPolicyBlockedEnrollmentUrlMissing,
              ClassName, "VadidateMFAPolicy");

          this.LogGlobalEventMessage(SR.MFAApplicationPolicyBlockedTitle,
              SR.MFAApplicationPolicyBlockedMessage);

          throw new VGInvalidOperationException(SR.MFAApplicationPolicyBlockedEnrollmentUrlMissing);
        }
      }

      // Grace login may be null or any value from 0 up; -1 throws.
      if (policy.GraceLogin.HasValue)
      {
        if (policy.GraceLogin.Value < 0)
        {
          throw new VGInvalidOperationException("Grace login must have value zero or greater then that.");
        }
      }

      // With no session duration, the duration type is reset to Minutes.
      if (!policy.SessionDuration.HasValue)
      {
        policy.SessionDurationType = VGMFAPolicySessionDurationType.Minutes;
      }
    }

    /// <summary>
    /// Validates and saves a policy sent in the VGMFAPolicy parameter. It then writes an audit
    /// entry listing changes to grace login, enabled state, scope and session duration, and marks
    /// the identity server details as updated.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> UpdateMFAPolicy(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGMFAPolicy))
      {
        throw new VGInvalidOperationException("Could not find Policy param.");
      }

      VGIMFAPolicyInformation policy =
          action.ParamsEntry.Get<VGIMFAPolicyInformation>(VGCraftFinderParamType.VGMFAPolicy);

      //Validate Policy 
      this.VadidateMFAPolicy(policy);

      // The old policy is read before saving so the audit message can list what changed.
      // A policy not stored yet is compared against a default application policy.
      VGIMFAPolicyInformation oldPolicy = this._controller.Connection.GetMFAPolicy(policy.Id)
          ?? new VGMFAPolicyApplicationInformation(policy.Id);

      // The permission check runs after validation but before the write, so a refused update
      // changes nothing in the repository.
      this._controller.Administration.CheckUpdateMFAPolicy(policy.Id);
      this._controller.Connection.SetMFAPolicy(policy);

      //Log the activity

      StringBuilder eventMsg = new StringBuilder();

      // The nullable comparison counts null and 0 as different, while the message prints null as
      // 0. So old null and new 0 logs Old Value '0', New Value '0'.
      if (oldPolicy.GraceLogin != policy.GraceLogin)
      {
        eventMsg.AppendLine(string.Format("Grace Login Modified: Old Value: '{0}', New Value: '{1}' ",
            oldPolicy.GraceLogin.HasValue ? oldPolicy.GraceLogin : 0,
            policy.GraceLogin.HasValue ? policy.GraceLogin : 0));
      }

      if (oldPolicy.IsEnabled != policy.IsEnabled)
      {
        eventMsg.AppendLine(string.Format("Is Enabled Modified: Old Value: '{0}', New Value: '{1}' ",
            oldPolicy.IsEnabled, policy.IsEnabled));
      }


      string policyEntityName;
      // Application policies are named after their application, which is looked up after the save;
      // any other policy type is logged as Repository.
      if (policy is VGMFAPolicyApplicationInformation)
      {
        VGIApplicationInformation app =
                    this._controller.GetApplication(policy.Id, true);

        policyEntityName = app.Name;
      }
      else
      {
        policyEntityName = "Repository";
      }

      if (oldPolicy.Scope != policy.Scope)
      {
        eventMsg.AppendLine(string.Format("Scope Modified: Old Value: '{0}', New Value: '{1}' ",
            oldPolicy.Scope.ToString(),
            policy.Scope));
      }

      if (oldPolicy.SessionDuration != policy.SessionDuration)
      {
        eventMsg.AppendLine(string.Format("Session Timeout Modified: Old Value: '{0}', New Value: '{1}' ",
            oldPolicy.SessionDuration.ToString(),
            policy.SessionDuration.ToString()));
      }

      // The entry is written even when eventMsg is empty, that is when none of the four tracked
      // values changed.
      VGLogEntry logEntry =
          VGLogEntry.GetLogEntryForMFAPolicyUpdation(policy.Id, policyEntityName, eventMsg.ToString());

      this._controller.WriteLogCore(logEntry, false);

      this._controller.Connection.UpdateIdentityServerDetailsLastUpdatedData();

      return action;
    }

    /// <summary>
    /// Returns a stored policy by id, caching it under the text key VGMFAPolicy_ followed by the
    /// id.
    /// </summary>
    private VGICraftCustomAction<VGCraftCustomActionMFA> GetMFAPolicy(VGICraftCustomAction<VGCraftCustomActionMFA> action)
    {
      if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
      {
        throw new VGInvalidOperationException("Could not find Policy Id param.");
      }

      Guid policyId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

      // Permission is checked before the cache, so cached policies are still guarded by the read
      // check.
      this._controller.Administration.CheckReadMFAPolicy(policyId);

      string cacheKey = string.Format("VGMFAPolicy_{0}", policyId);
      VGIMFAPolicyInformation vGMFAPolicyInformation = this._controller.Cache.MFAPolicies.GetEntityById(cacheKey);

      if (vGMFAPolicyInformation == null)
      {
        vGMFAPolicyInformation = this._controller.Connection.GetMFAPolicy(policyId);
        // The policy read from the repository is cached under the same text key for the next call.
        this._controller.Cache.MFAPolicies.Set(vGMFAPolicyInformation, cacheKey);
      }

      action.ParamsReturn.Set(VGCraftFinderSubParams.GetMFAPolicy(vGMFAPolicyInformation));

      return action;
    }

    /// <summary>
    /// Stores enrollment data as given; a null argument throws InvalidOperationException.
    /// </summary>
    internal void SetMFAEnrollmentTransientData(VGMFAEnrollmentTransientDataInformation mfaEnrollmentTransientDataInformation)
    {
      if (mfaEnrollmentTransientDataInformation == null)
      {
        throw new InvalidOperationException("The param mfaEnrollmentTransientDataInformation is null");
      }

      this.Connection.SetDistributedTransientData(mfaEnrollmentTransientDataInformation);
    }

    /// <summary>
    /// Reads enrollment data by key under the VGMFAEnrollmentTransientData type. Null or empty keys
    /// throw, while a whitespace-only key is passed through.
    /// </summary>
    internal VGMFAEnrollmentTransientDataInformation GetMFAEnrollmentTransientData(string key)
    {
      if (string.IsNullOrEmpty(key))
      {
        throw new InvalidOperationException("key is empty, It must be required to get the VGMFAEnrollmentTransientDataInformation");
      }

      return (VGMFAEnrollmentTransientDataInformation)Connection.GetDistributedTransientData("VGMFAEnrollmentTransientData", key);
    }

    /// <summary>
    /// Returns the VGMFA module's configuration, preferring the module instance in the controller
    /// cache. It falls back to the module record loaded through ModuleHelper. It returns null when
    /// neither yields an object, and an object of another type throws InvalidCastException at the
    /// cast.
    /// </summary>
    internal VGMFAConfigurationInformation GetMFAModuleConfiguration()
    {
      VGMFAConfigurationInformation configurationObject = null;

      VGModuleBase cachedModule = null;

      if (this._controller.Cache.Module.KeyExist("VGMFA"))
      {
        cachedModule = this._controller.Cache.Module["VGMFA"];
      }

      if (cachedModule != null)
      {
        VGIdentityModule module = (VGIdentityModule)cachedModule;


        if (module is VGIModuleConfigurationManager)
        {
          VGIModuleConfigurationManager cast = (VGIModuleConfigurationManager)module;

          if (cast != null)
          {
            VGIModuleConfigurationObject configObject = cast.GetModuleConfigurationObject();
            configurationObject = (VGMFAConfigurationInformation)configObject;
          }
        }
      }

      if (configurationObject != null) return configurationObject;

      VGModuleInformation info = this._controller.ModuleHelper.GetModuleByName("VGMFA", true);

      VGIModuleConfigurationObject moduleConfigurationObject = info.VGModuleConfigurationObject;
      if (moduleConfigurationObject != null)
      {
        configurationObject = (VGMFAConfigurationInformation)moduleConfigurationObject;
      }
      return configurationObject;
    }

    /// <summary>
    /// Writes an MFA global policy warning to the log. GetMFAPolicy and VadidateMFAPolicy call it
    /// when the enrollment URL is missing.
    /// </summary>
    public void LogGlobalEventMessage(string title, string message)
    {
      VGLogEntry logEntry = VGLogEntry.GetMFAGlobalPolicyWarning(title, message);

      this._controller.WriteLogCore(logEntry, false);
    }
  }
}
