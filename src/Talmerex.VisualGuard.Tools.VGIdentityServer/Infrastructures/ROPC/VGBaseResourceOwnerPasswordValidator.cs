/*
 * Authenticates a token request against the security runtime and turns the outcome into an
 * IdentityServer grant result. Authentication reads raw request parameters and picks a credential
 * for the requested mode, or continues an MFA exchange when MFA ids are present. It then runs
 * runtime.Authenticate with group and permission loading handlers attached, and returns a
 * ContextInfo. PrepareGrantValidationResult maps that ContextInfo to a success, MFA-required,
 * selection-required or failure result. The loading handlers read the selected contextual groups
 * and roles that Authentication stores in instance fields, so those fields must be written before
 * Authenticate runs. The GetValue overloads read Raw request parameters, and the
 * CreateResultObject overloads build the uniform VGResponse payload carried in every result.
 */
using IdentityServer4.Validation;
using IdentityServer4.Models;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// Holds per-request selection state in instance fields. Runtime_GroupsLoading and
    /// Runtime_PermissionsLoading always see whatever the most recent Authentication call stored
    /// there.
    /// </summary>
    public class VGBaseResourceOwnerPasswordValidator
    {
        /// <summary>
        /// http context accessor
        /// </summary>
        internal readonly IHttpContextAccessor _httpContextAccessor;

        //for contextual groups authorization
        private string json_SelectedContextualGroups = string.Empty;

        // for contextual roles Authorization
        private string json_SelectedContextualRoles = string.Empty;

        // for contextual roles Authorization
        private string json_AvailableContextualRoles = string.Empty;

        // for contextual groups authorization
        private string json_AvailableContextualGroups = string.Empty;


        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="httpContextAccessor"></param>
        public VGBaseResourceOwnerPasswordValidator(IHttpContextAccessor httpContextAccessor)
        {
            // The accessor is read for the current user, for Windows scheme authentication and for
            // RequestAborted, which the Okta and passwordless credentials link their cancellation
            // sources to.
            _httpContextAccessor = httpContextAccessor;
        }

        #region

        /// <summary>
        /// Authentication
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public virtual ContextInfo Authentication(VGValidationContext context)
        {
            // Filled only after authentication succeeds in producing a response; every earlier
            // failure throws instead.
            ContextInfo contextInfo = new ContextInfo();
            /// authenticatio params
            string MFAAvailableId = string.Empty;
            // When MFAAvailableId and AuthenticationRequestId are both empty, the first-factor
            // path runs. Otherwise the request is treated as an MFA continuation.
            string AuthenticationRequestId = string.Empty;

            /// debug trace 
            var extensionContext = context.ExtensionContext;

            VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.ValidateAsync ");
            var httpContext = _httpContextAccessor.HttpContext;
            // Used only by the Windows branch, to avoid a second scheme authentication when the
            // current user is already a WindowsPrincipal.
            var currentUserClaimsPrincipal = _httpContextAccessor.HttpContext.User;
            var clientId = extensionContext.Request.ClientId;
            // The helper's result must be non-empty and must parse as a Guid, otherwise the
            // request fails before any runtime is created.
            clientId = VGIdentityServerCommonHelper.GetApplicationId(clientId);

            if (string.IsNullOrEmpty(clientId))
            {
                VGTrace.WriteVerbose("ClientId is required, It must not be empty");
                throw new Exception("ClientId is required, It must not be empty");
            }

            Guid applicationId;
            // Guid.TryParse accepts the standard Guid text formats, for example with or without
            // hyphens or braces.
            if (!Guid.TryParse(clientId, out applicationId))
            {
                VGTrace.WriteVerbose("ClientId must be Guid of the application ");
                throw new Exception("ClientId must be Guid of the application - example : 19805B89-B6D0-48BE-B605-9AA86123E118");
            }

            // The runtime is scoped to this application id, and its SupportedAuthenticationModes
            // and Application are read later.
            VGSecurityRuntime runtime = new VGSecurityRuntime(VGSecurityManager.Runtime, applicationId);

            /// Assign Event handlers
            runtime.GroupsLoading += Runtime_GroupsLoading;
            // Handlers are attached before any Authenticate call, because group and permission
            // loading happens during authentication and must see the selections read below.
            runtime.PermissionsLoading += Runtime_PermissionsLoading;

            // Passing false means a missing parameter returns string.Empty and is only traced, not
            // thrown.
            MFAAvailableId = GetValue("MFAAvailableId", false, extensionContext);
            AuthenticationRequestId = GetValue("AuthenticationRequestId", false, extensionContext);

            /// AuthorizationParamters For Contextual Groups And Roles
            json_SelectedContextualGroups = GetValue("SelectedContextualGroups", false, extensionContext);
            // These values feed the loading handlers. An empty value makes the matching handler
            // set Cancel and return.
            json_SelectedContextualRoles = GetValue("SelectedContextualRoles", false, extensionContext);

            VGAuthenticationResponse authenticationResponse = null;
            VGAuthenticationRequest authenticationRequest = null;

            // If only one of the two ids is supplied, the else branch runs and building a Guid
            // from the empty one throws FormatException.
            if (string.IsNullOrEmpty(MFAAvailableId) && string.IsNullOrEmpty(AuthenticationRequestId))
            {
                VGAuthenticationMode AuthenticationMode = VGAuthenticationMode.VisualGuard;
                string Username = string.Empty;
                string Password = null;

                // Passing true makes GetValue throw with "Username is required" when the parameter
                // is missing or empty.
                Username = GetValue("Username", true, extensionContext);

                if (string.IsNullOrEmpty(Username))
                {
                    throw new Exception("Username is empty, Please provide Username");
                }

                // A missing Password comes back as string.Empty, not null, and is passed on as
                // such.
                Password = GetValue("Password", false, extensionContext);

                /// Get Authentication mode
                if (!Enum.TryParse<VGAuthenticationMode>(
                    GetValue("AuthenticationMethod", true, extensionContext),
                    out AuthenticationMode))
                {
                    // Builds a comma-separated list of every enum name for the error message. For
                    // names A, B and C, count reaches 3 only on the last name, so the result is
                    // "A,B,C" with no trailing comma.
                    StringBuilder Supported_AuthenticationMethods =
                        new StringBuilder();

                    string[] enum_Names = Enum.GetNames(typeof(VGAuthenticationMode));
                    int count = 0;

                    foreach (var enum_name in enum_Names)
                    {
                        count++;

                        Supported_AuthenticationMethods.Append(enum_name);

                        if (count != enum_Names.Length)
                        {
                            Supported_AuthenticationMethods.Append(",");
                        }
                    }

                    throw new Exception("Invalid Authentication Mode, Supported Authentication modes: " + Supported_AuthenticationMethods.ToString());
                }

                // Custom is parsed as valid but rejected here, before the application's
                // supported-mode check.
                if (AuthenticationMode == VGAuthenticationMode.Custom)
                {
                    throw new Exception("Custom Authentication Mode is not supported");
                }

                VGAuthenticationMode supportedAuthModes = runtime.SupportedAuthenticationModes;

                // HasFlag is true when every bit set in the requested mode is also set in
                // supportedAuthModes. The application's configuration therefore limits which of
                // the branches below can run.
                if (!supportedAuthModes.HasFlag(AuthenticationMode))
                {
                    VGTrace.WriteVerbose($"Authentication Mode : '{AuthenticationMode.ToString()}' is not supported for this application. " +
                        $"Supported Auth Modes for App are : {supportedAuthModes.ToString()} . " +
                        $"Please check Repository.SupportedAuthenticationModes and Application supported authModes in VG Configuration files");


                    throw new Exception($"Authentication Mode : '{AuthenticationMode.ToString()}' is not supported for this application. " +
                        $"Please check Repository.SupportedAuthenticationModes and Application's supported authModes in VG Configuration files");
                }

                #region passwordless

                if (AuthenticationMode == VGAuthenticationMode.Passwordless)
                {
                    VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Passwordless Authentication: " + AuthenticationMode.ToString());
                    // Only the username is sent. The helper ignores the incoming
                    // authenticationRequest, which is still null here, and builds its own.
                    authenticationResponse = PasswordLessAuthenticationUsingMFAFlow(runtime, authenticationRequest, context, Username);
                }

                #endregion

                #region okta

                /// Okta Authentication
                else if (AuthenticationMode == VGAuthenticationMode.OKTA)
                {
                    VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> OKTA Authentication: " + AuthenticationMode.ToString());
                    // Okta receives the name and password together with a cancellation source tied
                    // to the HTTP request.
                    authenticationResponse = OktaAuthentication(runtime, authenticationRequest, context, Username, Password);
                }

                #endregion

                #region VisualGuard 

                /// VisualGuard Authentication
                else if (AuthenticationMode == VGAuthenticationMode.VisualGuard)
                {
                    VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> VisualGuard Authentication: " + AuthenticationMode.ToString());

                    if (string.IsNullOrEmpty(Username))
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Username is empty");
                        throw new Exception("UserName is required, It must not be empty");
                    }

                    if (Password == null)
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Password is not set");
                        throw new Exception("Password is required, It must be set in the request");
                    }


                    // The name/password credential is checked by the runtime. The local
                    // authenticationRequest is kept even though only the response is stored in
                    // ContextInfo.
                    authenticationRequest = new VGAuthenticationRequest(new VGNamePasswordCredential(Username, Password));
                    authenticationResponse = runtime.Authenticate(authenticationRequest);
                }

                #endregion

                #region windows by credential

                else if (AuthenticationMode == VGAuthenticationMode.WindowsByCredential)
                {
                    VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> WindowsByCredential Authentication: " + AuthenticationMode.ToString());
                    if (string.IsNullOrEmpty(Username))
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Username is empty");
                        throw new Exception("UserName is required, It must not be empty");
                    }

                    if (Password == null)
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Password is not set");
                        throw new Exception("Password is required, It must be set in the request");
                    }

                    // Same checks as the VisualGuard branch, but the credential is a Windows
                    // credential built from the supplied name and password.
                    authenticationRequest =
                        new VGAuthenticationRequest(new VGWindowsCredential(Username, Password));

                    authenticationResponse = runtime.Authenticate(authenticationRequest);
                }

                #endregion

                #region database

                else if (AuthenticationMode == VGAuthenticationMode.Database)
                {
                    VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Database Authentication: " + AuthenticationMode.ToString());
                    if (string.IsNullOrEmpty(Username))
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Username is empty");
                        throw new Exception("UserName is required, It must not be empty");
                    }

                    if (Password == null)
                    {
                        VGTrace.WriteVerbose($"<VGResourceOwnerPasswordValidator>.Authentication -> Password is not set");
                        throw new Exception("Password is required, It must be set in the request");
                    }

                    // Same checks again, with a database credential.
                    authenticationRequest =
                        new VGAuthenticationRequest(new VGDatabaseCredential(Username, Password));

                    authenticationResponse = runtime.Authenticate(authenticationRequest);
                }

                #endregion

                #region windows authentication

                else if (AuthenticationMode == VGAuthenticationMode.Windows)
                {
                    // No username or password from the request is used here. The identity comes
                    // from the Windows principal of the HTTP caller.
                    VGTrace.WriteVerbose("<VGResourceOwnerPasswordValidator>.ValidateAsync -> Windows Authentication");

                    WindowsPrincipal windowsPrincipal = null;

                    /// first check the VG Windows Principl is set
                    /// if set, just cast it to windows principal to avoid HTTP.Authenticate call
                    /// else
                    /// Call HttpContext.Authenticate to get Windows principal

                    if (currentUserClaimsPrincipal != null && currentUserClaimsPrincipal is WindowsPrincipal)
                    {
                        // The cast is exact because of the type test just above.
                        windowsPrincipal = (WindowsPrincipal)currentUserClaimsPrincipal;
                    }

                    else
                    {
                        // The Windows scheme is authenticated synchronously through .Result, which
                        // blocks the request thread until the handler completes.
                        var httpResult = httpContext.AuthenticateAsync(VGAccountOptions.WindowsAuthenticationSchemeName).Result;

                        var httpAuthenticationResult = httpResult;

                        //check if principal is null or windows principal doesn't exist its an exception scenario
                        if (!(httpAuthenticationResult?.Principal is WindowsPrincipal))
                        {
                            throw new Exception("Could not find windows principal for windows authentication");
                        }

                        //retrieve the windows principal
                        windowsPrincipal = (WindowsPrincipal)httpAuthenticationResult?.Principal;
                    }

                    // The helper turns the principal into the runtime's internal Windows
                    // credential. Username is overwritten with the credential's name.
                    VGWindowsInternalCredential credential = VGIdentityServerCommonHelper.GetWindowsAuthenticationCredentialForVGRuntime(windowsPrincipal);
                    Username = credential.Name;

                    authenticationRequest = new VGAuthenticationRequest(credential);
                    authenticationResponse = runtime.Authenticate(authenticationRequest);

                }

                #endregion

                else
                {
                    // Reached for a value that parses and passes the supported-mode check but
                    // matches no branch. For example, "VisualGuard, OKTA" parses to a combined
                    // value that equals neither mode.
                    VGTrace.WriteVerbose("Invalid authenticaiton mode specified in AuthenticationMethod");
                    throw new Exception("Invalid authenticaiton mode specified in AuthenticationMethod");
                }

                // Each branch either assigns a response or throws, so this only fires if
                // runtime.Authenticate itself returned null.
                if (authenticationResponse == null)
                {
                    VGTrace.WriteVerbose("VGBaseResourceOwnerPasswordValidator->Authentication -> authenticaiton Response is Null");
                    throw new Exception("VGBaseResourceOwnerPasswordValidator->Authentication -> authenticaiton Response is Null");
                }
            }

            else
            {
                // Both ids must be valid Guid text; new Guid throws FormatException for anything
                // else.
                Guid authenticationRequestGuid = new Guid(AuthenticationRequestId);
                Guid availableMFAGuid = new Guid(MFAAvailableId);

                VGMFACredentialRequest request = new VGMFACredentialRequest(authenticationRequestGuid, availableMFAGuid);

                // Read directly from Raw, so a missing code gives null and no OTP is attached; the
                // request then carries only the two ids.
                string SecretCode = extensionContext.Request.Raw["MFASecureCode"];

                if (!string.IsNullOrEmpty(SecretCode))
                {
                    request.SetOTP(SecretCode);
                }

                authenticationRequest = new VGAuthenticationRequest(request);

                authenticationResponse = runtime.Authenticate(authenticationRequest);
            }

            // Applies to both paths, so the MFA continuation gets the same null check as the
            // first-factor path.
            if (authenticationResponse == null)
            {
                VGTrace.WriteVerbose("VGBaseResourceOwnerPasswordValidator->Authentication -> authenticaiton Response is Null");
                throw new Exception("VGBaseResourceOwnerPasswordValidator->Authentication -> authenticaiton Response is Null");
            }

            // unasign event handlers
            runtime.GroupsLoading -= Runtime_GroupsLoading;
            // The handlers are removed before the runtime is stored in ContextInfo, so later reads
            // of that runtime do not call back into this instance's selection fields.
            runtime.PermissionsLoading -= Runtime_PermissionsLoading;

            //populate Authentication context
            contextInfo.ClientId = clientId;
            // PrepareGrantValidationResult reads the runtime's authentication and authorization
            // state, as well as its principal, from here.
            contextInfo.Runtime = runtime;
            contextInfo.AuthenticationResponse = authenticationResponse;
            return contextInfo;
        }

        /// <summary>
        /// PrepareGrantValidationResult
        /// </summary>
        /// <param name="contextInfo"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public virtual GrantValidationResult PrepareGrantValidationResult(ContextInfo contextInfo)
        {
            // The branches are tested in order: MFA-required failure, other failure, authorization
            // success, authorization in progress, and anything else. The first match returns.
            GrantValidationResult result = null;
            VGSecurityRuntime runtime = contextInfo.Runtime;
            VGAuthenticationResponse authenticationResponse = contextInfo.AuthenticationResponse;
            VGAuthorizationState authorizationState = runtime.AuthorizationState;
            VGAuthenticationState authenticationState = runtime.AuthenticationState;
            // The status text becomes the error description in both failure results.
            VGAuthenticationStatus AuthenticationStatus = authenticationState.Status;


            // Checked before the plain failure test, so an MFA-required failure returns without
            // the VGAuthorizationState entry that the next branch adds.
            if (authenticationResponse.IsFailed && authenticationResponse.IsMFAAuthenticationRequired)
            {
                var customResponse = new Dictionary<string, object>();
                VGResponse vGResponse = CreateResultObject(authenticationResponse, authenticationState, authorizationState, null, string.Empty);
                customResponse.Add("VGAuthenticationStatus", vGResponse.AuthenticationStatus);
                // At this point AuthenticationMode is whatever ContextInfo already carried,
                // because it is refreshed from the identity only further down.
                customResponse.Add("AuthenticationMethod", contextInfo.AuthenticationMode.ToString());
                customResponse.Add("VGResponse", vGResponse);
                result = new GrantValidationResult(
                            TokenRequestErrors.InvalidRequest,
                            AuthenticationStatus.ToString(),
                            customResponse
                         );
                return result;
            }

            // Any other failed authentication gives InvalidRequest. It carries both status strings
            // and the full VGResponse, whose error message comes from the response's
            // ExceptionDetails when present.
            if (authenticationResponse.IsFailed)
            {
                var customResponse = new Dictionary<string, object>();
                VGResponse vGResponse = CreateResultObject(authenticationResponse, authenticationState, authorizationState, null, string.Empty);
                customResponse.Add("VGAuthenticationStatus", vGResponse.AuthenticationStatus);
                customResponse.Add("VGAuthorizationState", vGResponse.AuthorizationStatus);
                customResponse.Add("AuthenticationMethod", contextInfo.AuthenticationMode.ToString());
                customResponse.Add("VGResponse", vGResponse);
                result = new GrantValidationResult(
                            TokenRequestErrors.InvalidRequest,
                            AuthenticationStatus.ToString(),
                            customResponse
                         );
                return result;
            }

            VGIdentity identity = null;

            // The mode reported in the results below comes from the authenticated identity, not
            // from the AuthenticationMethod parameter.
            if (runtime.Principal?.Identity is VGIdentity)
            {
                identity = (VGIdentity)(runtime.Principal.Identity);
                contextInfo.AuthenticationMode = identity.AuthenticationMode;
            }


            // Success is tested before InProgress, so a status carrying both flags yields a token.
            if (authorizationState.Status.HasFlag(VGAuthorizationStatus.Success))
            {

                var claims = new List<Claim>();
                // runtime.Principal is dereferenced without a null check here. The vgToken claim
                // and VGResponse.VGToken carry the same token data.
                claims.Add(new Claim("vgToken", runtime.Principal.Token.Data));

                var customResponse = new Dictionary<string, object>();
                VGResponse vGResponse = CreateResultObject(authenticationResponse, authenticationState, authorizationState, null, runtime.Principal.Token.Data);
                customResponse.Add("VGResponse", vGResponse);

                // The subject is the principal's RepositoryId, the authentication method is the
                // mode name, and the identity provider is the fixed string "VisualGuard".
                result = new GrantValidationResult(
                          runtime.Principal?.RepositoryId,
                          contextInfo.AuthenticationMode.ToString(),
                          claims,
                          "VisualGuard",
                          customResponse
                       );
                return result;
            }

           
            // InProgress means authorization is waiting on a contextual selection. The payload
            // gives the client what it needs to resend with SelectedContextualGroups or
            // SelectedContextualRoles.
            if (authorizationState.Status.HasFlag(VGAuthorizationStatus.InProgress))
            {
                VGResponse vGResponse = CreateResultObject(authenticationResponse, authenticationState, authorizationState, null, string.Empty);
                var customResponse = new Dictionary<string, object>();
                customResponse.Add("VGResponse", vGResponse);
                customResponse.Add("UserId", runtime.Principal?.RepositoryId);
                customResponse.Add("Username", runtime.Principal?.Identity.Name);
                customResponse.Add("ClientId", contextInfo.ClientId);
                customResponse.Add("AuthenticationMethod", contextInfo.AuthenticationMode.ToString());
                var CurrentApp = runtime?.Application?.GetCurrentApplication();
                // CurrentApp comes from a null-conditional chain but is dereferenced directly, so
                // a null application throws NullReferenceException here.
                customResponse.Add("GroupSelectionMode", CurrentApp.GroupSelectionMode.ToString());
                customResponse.Add("RoleSelectionMode", CurrentApp.RoleSelectionMode.ToString());

                // The group check comes before the role check. If neither flag is set, result
                // stays null and null is returned from this method.
                if (authorizationState.Status.HasFlag(VGAuthorizationStatus.GroupSelectionInvalid))
                {
                    customResponse.Add("VGAuthorizationState", VGAuthorizationStatus.GroupSelectionInvalid.ToString());
                    customResponse.Add("AvailableContextualGroups", runtime.Principal.ContextualGroups);
                    result = new GrantValidationResult(
                    TokenRequestErrors.InvalidRequest,
                    authorizationState.Status.ToString(),
                    customResponse
                    );
                }

                else if (authorizationState.Status.HasFlag(VGAuthorizationStatus.RoleSelectionInvalid))
                {
                    customResponse.Add("VGAuthorizationState", VGAuthorizationStatus.RoleSelectionInvalid.ToString());
                    // Along with the available roles, the groups already chosen are echoed back so
                    // the client can repeat them in the next request.
                    customResponse.Add("SelectedContextualGroups", runtime.Principal.SelectedContextualGroups);
                    customResponse.Add("AvailableContextualRoles", runtime.Principal.ContextualRoles);

                    result = new GrantValidationResult(
                    TokenRequestErrors.InvalidRequest,
                    authorizationState.Status.ToString(),
                    customResponse
                    );
                }

                return result;
            }

            else
            {
                // Every other authorization outcome becomes UnauthorizedClient, with the
                // authorization status text as the description.
                VGResponse vGResponse = CreateResultObject(authenticationResponse, authenticationState, authorizationState, null, string.Empty);
                var customResponse = new Dictionary<string, object>();
                customResponse.Add("VGResponse", vGResponse);

                result = new GrantValidationResult(
                            TokenRequestErrors.UnauthorizedClient,
                            vGResponse.AuthorizationStatus,
                            customResponse
                         );
                return result;
            }
        }

        #endregion


        #region okta authenticaiton

        /// <summary>
        /// Okta Authentication
        /// </summary>
        /// <param name="runtime"></param>
        /// <param name="authenticationRequest"></param>
        /// <param name="Context"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private VGAuthenticationResponse OktaAuthentication(VGSecurityRuntime runtime,
            VGAuthenticationRequest authenticationRequest,
            VGValidationContext Context,
            string username,
            string password)
        {
            // Linking to RequestAborted lets the Okta call be cancelled when the HTTP client
            // disconnects. The authenticationRequest parameter is replaced, not used.
            var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(_httpContextAccessor.HttpContext.RequestAborted);
            authenticationRequest = new VGAuthenticationRequest(new VGOktaCredential(username, password) { CancelTokenSource = linkedCts });
            return runtime.Authenticate(authenticationRequest);
        }


        #endregion

        #region passwordless using MFA

        private VGAuthenticationResponse PasswordLessAuthenticationUsingMFAFlow(VGSecurityRuntime runtime,
            VGAuthenticationRequest authenticationRequest,
            VGValidationContext Context,
            string username)
        {
            var extensionContext = Context.ExtensionContext;
            // extensionContext is read but not used. The credential carries only the username.
            authenticationRequest = new VGAuthenticationRequest(new VGPasswordLessCredential(username));
            return runtime.Authenticate(authenticationRequest);
        }

        #endregion

        #region Passwordless Authenticaiton

        /// <summary>
        /// PasswordlessAuthentication 
        /// </summary>
        /// <param name="runtime"></param>
        /// <param name="authenticationRequest"></param>
        /// <param name="Context"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private VGAuthenticationResponse PasswordlessAuthentication(
            VGSecurityRuntime runtime,
            VGAuthenticationRequest authenticationRequest,
            VGValidationContext Context,
            string username)
        {

            var extensionContext = Context.ExtensionContext;

            // All three parameters are required and throw from GetValue when missing, before any
            // parsing takes place.
            string MFAAuthenticationMode = GetValue("MFAAuthenticationMode", true, extensionContext);
            string MFATransportMode = GetValue("MFATransportMode", true, extensionContext);
            string MFAAction = GetValue("MFAAction", true, extensionContext);
            VGMFAAuthMode parsed_MFAAuthenticationMode;
            VGMFATransportMode parsed_MFATransportMode;
            VGMFAAction parsed_MFAAction;
            string SecureCode;

            // Enum.TryParse is case-sensitive here and also accepts numeric text. A failure lists
            // the valid names through the helper.
            if (!Enum.TryParse<VGMFAAuthMode>(MFAAuthenticationMode, out parsed_MFAAuthenticationMode))
            {
                VGTrace.WriteVerbose("<VGBaseResourceOwnerPasswordValidator>.MFAAuthentication -> Invalid MFAAuthenticationMode - " + MFAAuthenticationMode);
                string validValues = VGIdentityServerCommonHelper.GetValidValuesForEnum<VGMFAAuthMode>();
                throw new Exception(string.Format("could not parse value for: {0} , Valid values: {1}", "MFAAuthenticationMode", validValues));
            }

            if (!Enum.TryParse<VGMFATransportMode>(MFATransportMode, out parsed_MFATransportMode))
            {
                VGTrace.WriteVerbose("<VGBaseResourceOwnerPasswordValidator>.MFAAuthentication -> Invalid MFATransportMode - " + MFATransportMode);
                string validValues = VGIdentityServerCommonHelper.GetValidValuesForEnum<VGMFATransportMode>();
                throw new Exception(string.Format("could not parse value for: {0} , Valid values: {1}", "MFATransportMode", validValues));
            }

            if (!Enum.TryParse<VGMFAAction>(MFAAction, out parsed_MFAAction))
            {
                VGTrace.WriteVerbose("<VGBaseResourceOwnerPasswordValidator>.MFAAuthentication -> Invalid VGMFAAction - " + MFAAction);
                string validValues = VGIdentityServerCommonHelper.GetValidValuesForEnum<VGMFAAction>();
                throw new Exception(string.Format("could not parse value for: {0} , Valid values: {1}", "MFAAction", validValues));
            }

            SecureCode = string.Empty;
            // The secure code is required only for the AuthenticateOTP action. Every other action
            // sends an empty code.
            if (parsed_MFAAction == VGMFAAction.AuthenticateOTP)
            {
                SecureCode = GetValue("MFASecureCode", true, extensionContext);
            }

            VGPasswordLessCredential credential = new VGPasswordLessCredential();
            credential.Username = username;
            credential.TransportMode = parsed_MFATransportMode;
            credential.AuthenticationMode = parsed_MFAAuthenticationMode;
            credential.Action = parsed_MFAAction;
            credential.SecureCode = SecureCode;

            // As in the Okta path, aborting the HTTP request cancels the passwordless exchange.
            var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(
       _httpContextAccessor.HttpContext.RequestAborted);

            credential.CancelTokenSource = linkedCts;

            authenticationRequest = new VGAuthenticationRequest(credential);
            return runtime.Authenticate(authenticationRequest);
        }
        #endregion


        #region Supporting methods

        /// <summary>
        /// Runtime_GroupsLoading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <exception cref="Exception"></exception>
        void Runtime_GroupsLoading(object sender, VGGroupsLoadingEventArgs e)
        {
            ///when we did not recive json_SelectedContextualGroups ask to cancell the authorization
            if (string.IsNullOrEmpty(json_SelectedContextualGroups))
            {
                // With no selection supplied, the event is cancelled and SelectedContextualGroups
                // is left as the runtime provided it.
                e.Cancel = true;
                return;
            }


            Exception json_exception = null;
            JToken jToken = null;

            // IsValidJson trims and parses the text. On failure, CreateException wraps the parse
            // error, adding an example only when json_AvailableContextualGroups is non-empty.
            if (!IsValidJson(json_SelectedContextualGroups, ref jToken, ref json_exception))
            {
                /// Prepare exception 
                throw CreateException(json_exception, json_AvailableContextualGroups);
            }

            /// filter out to allow only authorized groups out of it 
            var local_contextualGroups = new List<VGContextualGroup>();
            var SelectedContextualGroupsIds = new List<string>();


            /// Iterate over the records, Retrive all contextual group ids from the json -
            /// Scenario ->
            ///     1. when user request to select multiple Groups - 
            ///     Json Can be Json Array. example :
            ///     [
            ///      {"Id" : "19805B89-B6D0-68BE-B605-9AA86123E118"},
            ///      {"Id": "B348FC6E-06FB-444F-B32D-2D91453BDDE9"}
            ///     ]

            ///     1. when user request to select single contextual group - {"Id" : "19805B89-B6D0-68BE-B605-9AA86123E118"}
            ///     Json can be Json Object

            if (jToken.Type == JTokenType.Array)
            {
                // Elements without an Id, or with an empty Id, are skipped. For example,
                // [{"Id":"a"},{}] yields the single id "a".
                var arrayOfOptions = JArray.Parse(json_SelectedContextualGroups).ToList();

                /// Json is an array
                foreach (var option in arrayOfOptions)
                {
                    ///skip the token 
                    if (string.IsNullOrEmpty(Convert.ToString(option["Id"])))
                    {
                        continue;
                    }

                    SelectedContextualGroupsIds.Add(option["Id"].ToString());
                }
            }

            else if (jToken.Type == JTokenType.Object)
            {
                // A single object contributes its Id only when the key exists and its text is
                // non-empty. Otherwise the id list stays empty.
                JObject CurrentContextObject = JObject.Parse(json_SelectedContextualGroups);

                /// check if key "id" exists in the json 
                if (CurrentContextObject.ContainsKey("Id") && !string.IsNullOrEmpty(Convert.ToString(CurrentContextObject["Id"])))
                {
                    SelectedContextualGroupsIds.Add(CurrentContextObject["Id"].ToString());
                }

            }

            else if (jToken.Type == JTokenType.String)
            {
                // The String branch runs only for a quoted JSON string, since bare text fails to
                // parse. For example, "\"a,,b\"" splits into a and b, with the empty piece removed
                // and no trimming, so "a, b" gives " b".
                var csvOptions = jToken.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var option in csvOptions)
                {
                    SelectedContextualGroupsIds.Add(option);
                }
            }

            else
            {
                /// Throw exception - invalid value 
                throw CreateException(new Exception("VGContextualGroups is required in the json format: "), json_AvailableContextualGroups);
            }

            // Matching is an exact, case-sensitive comparison of Id.ToString() against the
            // supplied ids. Duplicate ids in the input do not duplicate groups.
            foreach (VGContextualGroup selectedContextualGroup in e.SelectedContextualGroups.ToList())
            {
                /// check if user passed the id of the current contextual group 
                if (SelectedContextualGroupsIds.Contains(selectedContextualGroup.Id.ToString()))
                {
                    /// Yes contextual group Id is found , Assign it to result 
                    local_contextualGroups.Add(selectedContextualGroup);
                }
            }

            ///check for null
            if (local_contextualGroups != null)
            {
                ///assign the local_contextualGroups to the result groups
                e.SelectedContextualGroups = local_contextualGroups.ToArray();
            }
        }

        /// <summary>
        /// Runtime_PermissionsLoading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <exception cref="Exception"></exception>
        void Runtime_PermissionsLoading(object sender, VGPermissionsLoadingEventArgs e)
        {

            ///when we did not recive json_SelectedContextualRoles ask to cancell the authorization
            if (string.IsNullOrEmpty(json_SelectedContextualRoles))
            {
                // As for groups, an absent selection cancels the event and leaves e.Roles
                // unchanged.
                e.Cancel = true;
                return;
            }


            Exception json_exception = null;
            JToken jToken = null;

            if (!IsValidJson(json_SelectedContextualRoles, ref jToken, ref json_exception))
            {
                /// Prepare exception 
                throw CreateException(json_exception, json_AvailableContextualRoles);
            }

            /// filter out to allow only authorized roles out of it 
            var local_grantedRoles = new List<VGGrantedRole>();
            var SelectedContextualRolesIds = new List<string>();


            /// Iterate over the records, Retrive all contextual Role ids from the json -
            /// Scenario ->
            ///     1. when user request to select multiple Roles - 
            ///     Json Can be Json Array. example :
            ///     [
            ///      {"Id" : "19805B89-B6D0-68BE-B605-9AA86123E118"},
            ///      {"Id": "B348FC6E-06FB-444F-B32D-2D91453BDDE9"}
            ///     ]

            ///     1. when user request to select single contextual Role - {"Id" : "19805B89-B6D0-68BE-B605-9AA86123E118"}
            ///     Json can be Json Object

            JToken jT = JToken.Parse(json_SelectedContextualRoles);
            // The JSON is parsed again into jT for the array and object tests. The string test
            // below reads jToken, which holds the same parsed value.
            if (jT.Type == JTokenType.Array)
            {
                // Array elements lacking a non-empty Id are skipped, exactly as for groups.
                var arrayOfOptions = JArray.Parse(json_SelectedContextualRoles).ToList();

                /// Json is an array
                foreach (var option in arrayOfOptions)
                {
                    ///skip the token 
                    if (string.IsNullOrEmpty(Convert.ToString(option["Id"])))
                    {
                        continue;
                    }

                    SelectedContextualRolesIds.Add(option["Id"].ToString());
                }
            }

            else if (jT.Type == JTokenType.Object)
            {
                JObject CurrentContextObject = JObject.Parse(json_SelectedContextualRoles);

                /// check if key "id" exists in the json 
                if (CurrentContextObject.ContainsKey("Id") && !string.IsNullOrEmpty(Convert.ToString(CurrentContextObject["Id"])))
                {
                    SelectedContextualRolesIds.Add(CurrentContextObject["Id"].ToString());
                }

            }

            else if (jToken.Type == JTokenType.String)
            {
                // A quoted comma-separated string becomes several role ids. Empty pieces are
                // dropped, and spaces are kept.
                var csvOptions = jToken.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var option in csvOptions)
                {
                    SelectedContextualRolesIds.Add(option);
                }
            }

            else
            {
                /// Throw exception - invalid value 
                throw CreateException(new Exception("VGGrantedRoles is required in the json format: "), json_AvailableContextualRoles);
            }

            // Only roles the runtime offered and the client named are kept, so a client cannot add
            // roles by naming ids that are not in e.Roles.
            foreach (VGGrantedRole role in e.Roles.ToList())
            {
                /// check if user passed the id of the current contextual Role 
                if (SelectedContextualRolesIds.Contains(role.Id.ToString()))
                {
                    /// Yes contextual Role Id is found , Assign it to result 
                    local_grantedRoles.Add(role);
                }
            }

            ///check for null
            if (local_grantedRoles != null)
            {
                ///assign the local_grantedRoles to the result Roles
                e.Roles = local_grantedRoles.ToArray();
            }
        }

        #endregion

        #region additional methods

        /// <summary>
        /// GetValue
        /// </summary>
        /// <param name="key"></param>
        /// <param name="throwExceptionIfNotExists"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        internal string GetValue(string key, bool throwExceptionIfNotExists, ExtensionGrantValidationContext context)
        {
            // Unwraps the extension grant context and reads from its validated request.
            return GetValue(key, throwExceptionIfNotExists, context.Request);
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <param name="key"></param>
        /// <param name="throwExceptionIfNotExists"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        internal string GetValue<TEnum>(string key, bool throwExceptionIfNotExists, ExtensionGrantValidationContext context)
        {
            // Same unwrapping, for the overload that lists an enum's valid values in its error
            // message.
            return this.GetValue<TEnum>(key, throwExceptionIfNotExists, context.Request);
        }


        /// <summary>
        /// GetValue 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="throwExceptionIfNotExists"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        internal string GetValue(string key, bool throwExceptionIfNotExists, ValidatedTokenRequest request)
        {
            // Raw is a NameValueCollection. A missing key gives null, which is treated like an
            // empty value, and repeated keys come back joined with commas, for example "a,b".
            string value = request.Raw[key];

            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            // With throwExceptionIfNotExists false, the caller always gets string.Empty, never
            // null, and the message is only traced.
            string ErrorMessage = $"{key} is required, It must not be empty";

            if (throwExceptionIfNotExists)
            {
                throw new Exception(ErrorMessage);
            }

            VGTrace.WriteVerbose(ErrorMessage);
            return string.Empty;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="key"></param>
        /// <param name="throwExceptionIfNotExists"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        internal string GetValue<TEnum>(string key, bool throwExceptionIfNotExists, ValidatedTokenRequest request)
        {
            string value = request.Raw[key];

            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            // The valid values are computed only when the value is missing, and appear only in the
            // message.
            var validValues = VGIdentityServerCommonHelper.GetValidValuesForEnum<TEnum>();

            // The interpolated text is passed to string.Format again, so it is formatted twice.
            string ErrorMessage = string.Format($"{key} is required, It must not be empty. Valid Values : {validValues}", key, validValues);

            if (throwExceptionIfNotExists)
            {
                throw new Exception(ErrorMessage);
            }

            VGTrace.WriteVerbose(ErrorMessage);
            return string.Empty;
        }

        /// <summary>
        /// CreateResultObject
        /// </summary>
        /// <param name="authenticationState"></param>
        /// <param name="authorizationState"></param>
        /// <param name="exception"></param>
        /// <param name="vgToken"></param>
        /// <returns></returns>
        internal VGResponse CreateResultObject(VGAuthenticationState authenticationState, VGAuthorizationState authorizationState, Exception exception, string vgToken)
        {
            // Convenience overload with no authentication response, so error text comes only from
            // the exception argument.
            return this.CreateResultObject(null, authenticationState, authorizationState, exception, vgToken);
        }

        /// <summary>
        /// Create response error object
        /// </summary>
        /// <param name="exception"></param>
        /// <returns></returns>
        internal VGResponse CreateResultObject(Exception exception)
        {
            // With both states null, the response reports "Error" for both the authentication and
            // authorization status.
            return this.CreateResultObject(null, null, null, exception, string.Empty);
        }

        /// <summary>
        /// Create Response result object
        /// This abstarction is to return uniform response from Token API
        /// </summary>
        /// <param name="exception"></param>
        internal VGResponse CreateResultObject(VGAuthenticationResponse authenticationResponse,
            VGAuthenticationState authenticationState,
            VGAuthorizationState authorizationState,
            Exception exception, string vgToken)
        {
            string exceptionMessage = string.Empty;
            string exceptionStackTrace = string.Empty;

            // An explicit exception takes precedence over the response's ExceptionDetails. The
            // stack trace of either goes only to the trace log.
            if (exception != null)
            {
                exceptionMessage = exception.Message;
                VGTrace.WriteVerbose($"<VGBaseResourceOwnerPasswordValidator>.CreateResultObject -> {exception.Message} {System.Environment.NewLine} {exception.StackTrace}");

            }

            else if (authenticationResponse?.ExceptionDetails != null)
            {
                exceptionMessage = authenticationResponse.ExceptionDetails?.Message;
                VGTrace.WriteVerbose($"<VGBaseResourceOwnerPasswordValidator>.CreateResultObject -> {authenticationResponse.ExceptionDetails?.Message} {System.Environment.NewLine} {authenticationResponse.ExceptionDetails?.StackTrace}");
            }

            // exceptionStackTrace is never reassigned, so Error.StackTrace is always empty in the
            // response sent to clients.
            return new VGResponse()
            {
                AuthenticationResponse = authenticationResponse,
                AuthenticationState = authenticationState,
                AuthenticationStatus = authenticationState == null ? new String("Error") : Convert.ToString(authenticationState.Status),
                AuthorizationState = authorizationState,
                AuthorizationStatus = authorizationState == null ? new String("Error") : Convert.ToString(authorizationState.Status),
                Error = new VGResourceOwnerPasswordValidationError() { Message = exceptionMessage, StackTrace = exceptionStackTrace },
                VGToken = vgToken
            };
        }

        /// <summary>
        /// check if the given string is valid json or not 
        /// </summary>
        /// <param name="strInput"></param>
        /// <param name="jToken"></param>
        /// <param name="exception"></param>
        /// <returns></returns>
        internal bool IsValidJson(string strInput, ref JToken jToken, ref Exception exception)
        {
            #region is NullOrWhiteSpace check
            // Both output values are reset first, so a false return never leaves a token or
            // exception from an earlier call.
            exception = null;
            jToken = null;
            if (string.IsNullOrWhiteSpace(strInput))
            {
                // Null, empty or whitespace input returns false with a null exception.
                // CreateException then produces the generic "unexpected error".
                return false;
            }
            #endregion

            strInput = strInput.Trim();
                try
                {
                    // JToken.Parse accepts any JSON value, so objects, arrays, strings, numbers
                    // and literals all count as valid here.
                    jToken = JToken.Parse(strInput);
                    return true;
                }
                catch (JsonReaderException ex)
                {

                    exception = ex;
                    return false;
                }
                catch (Exception ex) //some other exception
                {
                    // Any other parse failure is reported the same way as a reader error, through
                    // the exception output.
                    exception = ex;
                    return false;
                }
        }

        /// <summary>
        /// CreateException
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="exampleJson"></param>
        /// <returns></returns>
        internal Exception CreateException(Exception exception, string exampleJson)
        {
            string errorMessage = string.Empty;

            if (exception == null)
            {
                // Covers callers that pass a null exception, such as IsValidJson rejecting blank
                // input.
                return new Exception("unexpected error");
            }

            // The full message and stack trace go to the trace log, while the returned exception
            // carries only the message text.
            VGTrace.WriteVerbose($"<VGBaseResourceOwnerPasswordValidator>.CreateException -> {exception.Message} {System.Environment.NewLine} {exception.StackTrace}");

            if (string.IsNullOrEmpty(exampleJson))
            {
                errorMessage = $"Exception Message: {exception.Message} {System.Environment.NewLine}";

            }

            else
            {
                // The example JSON is appended only when one is supplied, so callers can show the
                // expected format alongside the parse error.
                errorMessage = $"Exception Message: {exception.Message} {System.Environment.NewLine} Example json format: {exampleJson}";

            }

            // The original exception is kept as the inner exception, so its details and stack
            // trace stay available to any code that catches the wrapper.
            return new Exception(errorMessage, exception);
        }
        #endregion
    }

}
