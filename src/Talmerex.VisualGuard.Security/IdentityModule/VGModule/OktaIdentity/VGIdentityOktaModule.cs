/*
 * Authenticates users against an Okta org's REST API and changes or resets their passwords there.
 * AuthenticateCore checks the credential type and hands it to AuthenticateOkta. That method blocks
 * on SendAuthenticateRequest, which posts the username and password to api/v1/authn through
 * SendRequest and maps the returned Okta status onto a VG authentication status and identity.
 * Every network call reads the shared _moduleConfiguration for the Okta domain, so a configuration
 * with a domain must be set before any of these calls runs. ChangePassword uses a state-token flow
 * or an SSWS-token flow depending on whether a token is configured, while ForcePassword works only
 * with the token.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity
{
    internal sealed class VGIdentityOktaModule : VGIdentityModule, VGIModuleCraftController, VGIModuleRuntime, VGIIdentityModuleAutoProvisioning
                                                ,VGIModuleConfigurationManager, VGIModuleConfigurationValidation, VGIIdentityModuleCreateUser
                                                ,VGIIdentityModuleUpdateUser, VGIIdentityModuleDeleteUser, VGIIdentityModuleChangePassword, VGIIdentityModulePasswordSystem
                                                ,VGIIdentityModuleGetUserIdByCredential, VGIIdentityModuleForceResetPassword
    {
        /// <summary>
        /// Okta module id
        /// </summary>
        internal static readonly Guid VGOktaModuleId = new Guid("00000000-9DC8-46A1-5467-52026466D100");

        /// <summary>
        /// VG Okta module name
        /// </summary>
        public const string VGOktaModuleName = "VGOKTA";

        /// <summary>
        /// Craft controller
        /// </summary>
        private VGCraftController _controller;

        /// <summary>
        /// Current configuration. It starts as an empty Okta configuration and is replaced by
        /// SetModuleConfigurationObject. GetHttpClient, ChangePassword and ForcePassword read it
        /// through an as-cast to VGOktaConfigurationInformation, so with any other configuration
        /// type they get null and fail on the first member access.
        /// </summary>
        private VGIModuleConfigurationObject _moduleConfiguration;

        /// <summary>
        /// Handler shared by all clients so their connections are pooled and reused; it keeps no
        /// cookies, so nothing passes from one user's request to another's.
        /// </summary>
        private static readonly HttpClientHandler SharedHttpHandler = new HttpClientHandler() { UseCookies = false };

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityOktaModule"/> class.
        /// </summary>
        public VGIdentityOktaModule() : base(VGIdentityOktaModule.VGOktaModuleId, VGOktaModuleName, true, true, VGAuthenticationMode.OKTA)
        {
            // The default configuration has no domain name, so GetHttpClient throws when it builds
            // the base Uri until a configured object replaces this one.
            this._moduleConfiguration = new VGOktaConfigurationInformation();
        }

        /// <summary>
        /// Source name passed to the trace calls in SendRequest and ForcePassword.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGIdentityOktaModule";
            }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public override string DisplayName
        {
            get { return "VG OKTA Module"; }
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>The version.</value>
        public override Version Version
        {
            get { return new Version(1, 0); }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "This module manages OKTA authentication"; }
        }

        public bool AutoProvisionIsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets or sets the runtime.
        /// </summary>
        /// <value>The runtime.</value>
        public VGSecurityRuntime Runtime { get; set; }

        /// <summary>
        /// Gets or sets the password max length.
        /// </summary>
        /// <value>The password max length.</value>
        public int PasswordMaxLength
        {
            // The limit is the constant 72 and does not depend on the module configuration.
            get { return 72; }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Authenteds the specified VG credential.
        /// </summary>
        /// <param name="credential">The VG credential.</param>
        /// <param name="context">The VG authentication context.</param>
        /// <returns></returns>
        public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
        {
            // Only VGOktaCredential is accepted. Any other credential type, including null, throws
            // InvalidOperationException before any request is made.
            if (!(credential is VGOktaCredential))
            {
                throw new InvalidOperationException("Unable to cast credential object, Invalid credential for Okta module !!!");
            }
            VGOktaCredential vgc = (VGOktaCredential)credential;
            
            VGAuthentificationModuleResponse response = AuthenticateOkta(vgc);

            return response;
        }

        /// <summary>
        /// Clones the module with a new runtime.
        /// </summary>
        public VGModuleBase Clone(VGSecurityRuntime runtime)
        {
            // MemberwiseClone makes a shallow copy. The clone shares the craft controller and the
            // configuration object with this instance and differs only in Runtime. Changes made
            // inside the shared configuration object therefore show in both, while
            // SetModuleConfigurationObject on one replaces only that instance's own reference.
            VGIdentityOktaModule module = (VGIdentityOktaModule)this.MemberwiseClone();
            module.Runtime = runtime;

            return module;
        }

        /// <summary>
        /// Gets the identities by Core identity.
        /// </summary>
        /// <param name="identity">The Core identity.</param>
        /// <returns></returns>
        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            // Only VGOktaIdentity is accepted; anything else, including null, throws.
            if (!(identity is VGOktaIdentity))
                throw new Exception("Invalid Identity");

            VGOktaIdentity AuthIdentity = (VGOktaIdentity)identity;
            // Normalized the same way as IdConvertor, so ' Alice ' and 'alice' both load the user
            // id 'alice'.
            string userid = AuthIdentity.Name.Trim().ToLowerInvariant();
            return new VGIdentitiesLoading(new VGIdentityLoading(userid, AuthIdentity, false));
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <returns></returns>
        public override Icon GetImage(bool isAdministrator)
        {
            // Administrators and other users get the same icon, built from the oktauser resource
            // bytes.
            if (isAdministrator)
            {
                using (var ms = new MemoryStream(UserImg.oktauser))
                {
                    return new Icon(ms);
                }
            }
            else
            {
                using (var ms = new MemoryStream(UserImg.oktauser))
                {
                    return new Icon(ms);
                }
            }
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="principal">The principal informations.</param>
        /// <returns></returns>
        public override Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
        {
            return GetImage(isAdministrator);
        }

        /// <summary>
        /// Identities the convertor.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns></returns>
        public override VGIIdentity IdentityConvertor(System.Security.Principal.IIdentity identity)
        {
            // Accepts any VGIdentity and returns the same object unchanged; other identity types
            // throw.
            if (!(identity is VGIdentity))
                throw new Exception("Invalid Identity");

            return (VGIdentity)identity;
        }

        /// <summary>
        /// Determines whether [is supported identity] [the specified identity].
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// 	<c>true</c> if [is supported identity] [the specified identity]; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsSupportedIdentity(IIdentity identity)
        {
            // Matches either by type or by an AuthenticationType equal to VGOKTA under the
            // ordinal, case-sensitive string comparison. An identity of another class that carries
            // that authentication type is therefore also accepted. A null identity fails the type
            // test and then throws when AuthenticationType is read.
            if (identity is VGOktaIdentity || identity.AuthenticationType == VGOktaModuleName)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the craft controller.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public void SetVGCraftController(VGCraftController controller)
        {
            // The controller is checked through VGArgumentValidation before it replaces the
            // current one.
            VGArgumentValidation.CheckForNullReference(controller, "controller");

            this._controller = controller;
        }

        /// <summary>
        /// Loads the user information.
        /// </summary>
        /// <param name="userInfo"></param>
        protected override void LoadUserInformationCore(VGClaimSet userInfo)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs the Okta primary authentication for the credential and turns the returned status
        /// into a module response. The response user id is always the normalized username from
        /// IdConvertor, while the identity keeps the username exactly as the credential holds it.
        /// Only a SUCCESS status yields an authenticated identity and sets the user name on the
        /// response.
        /// </summary>
        private VGAuthentificationModuleResponse AuthenticateOkta(VGOktaCredential credential)
        {
            VGOktaIdentity identity = null;
            VGOktaResponse oktaAuthnResponse;
            VGAuthentificationModuleResponse authenticationModuleResponse = null;
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;

            try
            {
                // Task.Run moves the asynchronous request to the thread pool, and .Result blocks
                // until it completes. A failed request surfaces as an AggregateException wrapping
                // the original error, which the catch below traces and rethrows.
                oktaAuthnResponse = Task.Run(() => SendAuthenticateRequest(credential)).Result;
                // When SendRequest gets a non-success HTTP status, oktaAuthnResponse is a
                // default-constructed VGOktaResponse. The branch taken then depends on the
                // OktaStatus that object starts with.
                if (oktaAuthnResponse.OktaStatus == VGOktaStatus.SUCCESS)
                {
                    identity = new VGOktaIdentity(credential.Username, true, false);
                    status = VGAuthenticationStatus.Success;
                    authenticationModuleResponse = new VGAuthentificationModuleResponse(IdConvertor(credential.Username), identity, status);
                    authenticationModuleResponse.SetUserName(credential.Username);
                }
                else if (oktaAuthnResponse.OktaStatus == VGOktaStatus.PASSWORD_EXPIRED)
                {
                    status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordExpired;
                    // The identity keeps Okta's state token from this response, exposed as
                    // StateToken, and is not marked authenticated.
                    identity = new VGOktaIdentity(credential.Username, oktaAuthnResponse.StateToken, false, false);
                    authenticationModuleResponse = new VGAuthentificationModuleResponse(IdConvertor(credential.Username), identity, status);
                }
                else
                {
                    // Every status other than SUCCESS and PASSWORD_EXPIRED lands here and is
                    // reported as a failure with CustomProviderError.
                    status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.CustomProviderError;
                    identity = new VGOktaIdentity(credential.Username, false, false);
                    authenticationModuleResponse = new VGAuthentificationModuleResponse(IdConvertor(credential.Username), identity, status);
                }

                return authenticationModuleResponse;
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a new HttpClient on each call on top of the shared handler. Passing false for
        /// disposeHandler means that disposing a client leaves SharedHttpHandler usable for later
        /// calls. Because each client is new, the SSWS Authorization header that the password
        /// methods add to DefaultRequestHeaders stays on that one client.
        /// </summary>
        private HttpClient GetHttpClient()
        {
            try
            {
                HttpClient httpClient = new HttpClient(SharedHttpHandler, false);
                VGIModuleConfigurationObject config = this.GetModuleConfigurationObject();
                VGOktaConfigurationInformation oktaConfiguration = config as VGOktaConfigurationInformation;
                // Request paths such as api/v1/authn are relative and are resolved against this
                // Uri, so a domain with a path part needs a trailing slash. A base ending in /okta
                // resolves to /api/v1/authn and drops okta, while a base ending in /okta/ keeps
                // it. An empty, relative or malformed domain string makes the Uri constructor
                // throw.
                httpClient.BaseAddress = new Uri(oktaConfiguration.DomainName);
                return httpClient;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the credential's username and password, with the default options, to Okta's authn
        /// endpoint and returns the deserialized response object. On a non-success HTTP status the
        /// result is the default-constructed VGOktaResponse from SendRequest, not null.
        /// </summary>
        private async Task<VGOktaResponse> SendAuthenticateRequest(VGOktaCredential credential)
        {
            try
            {

                HttpClient client = GetHttpClient();

                VGOktaAuthenticationRequest request = new VGOktaAuthenticationRequest();
                request.Username = credential.Username;
                request.Password = credential.Password;

                // The body is the string from VGOktaAuthenticationRequest.ToString, sent as UTF-8
                // with the application/json content type.
                StringContent content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");

                var response = await SendRequest<VGOktaResponse>(client, content, "api/v1/authn", HttpMethod.Post);
                return response.ResponseObject;
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sends content with POST or PUT and wraps the result in VGOktaHttpResponse, together with
        /// whether the HTTP status was a success. T needs a public parameterless constructor for
        /// the failure path. Any other HTTP method raises VGInvalidOperationException before
        /// anything is sent.
        /// </summary>
        private async Task<VGOktaHttpResponse<T>> SendRequest<T>(HttpClient client, StringContent content, string url, HttpMethod httpMethod)
        {
            try
            {
                HttpResponseMessage httpResponse;

                // HttpMethod equality compares method names, so a separately created POST instance
                // also matches here.
                if (httpMethod == HttpMethod.Post)
                {
                    httpResponse = await client.PostAsync(url, content);
                }
                else if (httpMethod == HttpMethod.Put)
                {
                    httpResponse = await client.PutAsync(url, content);
                }
                else
                {
                    throw new VGInvalidOperationException(string.Format("Http Method not supported: {0}", httpMethod));
                }

                VGOktaHttpResponse<T> response;

                // Only the 200-299 range counts as success; every other status takes the failure
                // branch.
                if (httpResponse.IsSuccessStatusCode)
                {
                    string result = httpResponse.Content.ReadAsStringAsync().Result;
                    VGTrace.WriteVerbose(string.Format("Request succeeded with status {0}.", httpResponse.StatusCode), this.ClassName, "SendRequest");
                    // The response body is deserialized into T, and members of T that are absent
                    // from the body keep their default values.
                    T responseObject = JsonConvert.DeserializeObject<T>(result);
                    response = new VGOktaHttpResponse<T>(responseObject, true);
                }
                else
                {
                    // The error body is logged as a warning when it is not blank; it is never
                    // parsed.
                    string errorContent = httpResponse.Content.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errorContent))
                    {
                        VGTrace.WriteWarning(errorContent, this.ClassName, "SendRequest");
                    }
                    // Callers get a fresh T instead of null. They can read its members without a
                    // null check, but they must look at IsHttpSuccess to tell a real answer from
                    // this default object.
                    response = new VGOktaHttpResponse<T>(Activator.CreateInstance<T>(), false);
                }

                return response;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Normalizes a user id by trimming and lower-casing it with the invariant culture. For
        /// example, '  John.Doe ' becomes 'john.doe'. Null or empty input yields an empty string,
        /// and whitespace-only input becomes empty after trimming.
        /// </summary>
        private string IdConvertor(string userID)
        {
            if (string.IsNullOrEmpty(userID))
            {
                return string.Empty;
            }
            return userID.Trim().ToLowerInvariant();
        }

        /// <summary>
        /// Gets the configuration object.
        /// </summary>
        /// <returns></returns>
        public VGIModuleConfigurationObject GetModuleConfigurationObject()
        {
            return this._moduleConfiguration;
        }

        /// <summary>
        /// Sets the configuration object.
        /// </summary>
        /// <param name="config">The config.</param>
        public void SetModuleConfigurationObject(VGIModuleConfigurationObject config)
        {
            // Stores the object without checking it; ValidateConfiguration is the separate check
            // for a domain name.
            this._moduleConfiguration = config;
        }

        /// <summary>
        /// Project configuration validation function.
        /// </summary>
        /// <returns>True or throws an exception.</returns>
        public bool ValidateConfiguration(VGIModuleConfigurationObject config)
        {
            // A configuration of another type makes the as-cast yield null, and reading DomainName
            // then throws NullReferenceException instead of returning false.
            VGOktaConfigurationInformation oktaConfiguration = config as VGOktaConfigurationInformation;

            // Only the presence of a domain is checked, not whether it forms a valid absolute Uri,
            // so GetHttpClient can still throw later.
            if (string.IsNullOrWhiteSpace(oktaConfiguration.DomainName))
            {
                throw new VGInvalidOperationException("Okta Domain must not be empty.");
            }
            return true;
        }

        public VGIdentityModuleCreateUserStatus CreateUser(string userId, VGClaimSet userInfo)
        {
            // Reports Success without contacting Okta; neither the user id nor the claims are
            // used.
            return new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.Success);
        }

        #region VGIIdentityModuleCreateUser 成员

        public Common.Keys GetCreateUserShortcutKeys()
        {
            throw new NotImplementedException();
        }

        public string GetCreateUserStatusBarMessage()
        {
            return string.Empty;
        }

        public void DeleteUser(VGIIdentityModuleUserIdentity user)
        {
        }

        public void UpdateUser(VGIIdentityModuleUserIdentity user)
        {
        }

        public string GetUserIdByCredential(VGICredential credential)
        {
            if (!(credential is VGOktaCredential))
            {
                throw new InvalidOperationException("Internal system error VGIdentityOktaModule does not support this type of credential");
            }
            VGOktaCredential vgc = (VGOktaCredential)credential;
            string userId = vgc.Username; 
            // Uses the same normalization as AuthenticateOkta, so the id returned here matches the
            // user id on that method's response; for example, ' Bob ' gives 'bob'.
            userId = IdConvertor(userId);
            if (String.IsNullOrEmpty(userId))
            {
                throw new InvalidOperationException(" The credential userId has null or empty value");
            }
            return userId;
        }

        /// <summary>
        /// Changes the password in Okta and reports Success or Failure. Every exception, including
        /// credential validation errors and HTTP failures, is traced and turned into Failure
        /// instead of being thrown.
        /// </summary>
        public VGPasswordModificationStatus ChangePassword(VGIIdentityModuleUserIdentity user, string oldPassword, string newPassword)
        {
            VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure;
            try
            {
                VGOktaConfigurationInformation oktaConfiguration = this._moduleConfiguration as VGOktaConfigurationInformation;
                string sswsToken = oktaConfiguration.SSWSToken;
                HttpClient client = GetHttpClient();
                string url = null;
                VGOktaChangePasswordRequest request = null;
                string userName = user.Claims.GetUserName();
                // Without an SSWS token the change goes through the authentication flow. The old
                // password is used to authenticate first, and the state token from that response
                // authorizes the change.
                if (string.IsNullOrWhiteSpace(sswsToken))
                {
                    // The credential constructor throws when the old password exceeds 64
                    // characters or the name is empty after trimming, and the catch turns that
                    // into Failure.
                    VGOktaCredential credential = new VGOktaCredential(userName, oldPassword);
                    credential.CancelTokenSource = new System.Threading.CancellationTokenSource();
                    VGOktaResponse response = SendAuthenticateRequest(credential).Result;

                    // If the authentication response has no state token, which includes the
                    // default response from a failed HTTP call, the method throws and the catch
                    // turns that into Failure.
                    if (string.IsNullOrWhiteSpace(response.StateToken))
                    {
                        throw new VGInvalidOperationException("Could not find State Token for user " + userName);
                    }

                    request = new VGOktaChangePasswordTokenRequest(response.StateToken);
                    url = "api/v1/authn/credentials/change_password";
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;

                    StringContent content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                    var authnResponse = SendRequest<VGOktaResponse>(client, content, url, HttpMethod.Post).Result;
                    // Success needs both a 2xx HTTP status and an Okta status of SUCCESS in the
                    // body; anything else falls through to Failure.
                    if (authnResponse.IsHttpSuccess && authnResponse.ResponseObject.OktaStatus == VGOktaStatus.SUCCESS)
                    {
                        return VGPasswordModificationStatus.Success;
                    }
                }
                else
                {
                    request = new VGOktaChangePasswordRequest();
                    // With a token, the request is authorized by an SSWS Authorization header
                    // instead of a state token, and only the HTTP status decides success.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("SSWS", sswsToken);
                    // For example, the user jdoe posts to
                    // api/v1/users/jdoe/credentials/change_password under the configured domain.
                    url = "api/v1/users/" + userName + "/credentials/change_password";
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                    StringContent content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                    // The body is deserialized as VGOktaCredentials, but only IsHttpSuccess is
                    // checked.
                    var resul = SendRequest<VGOktaCredentials>(client, content, url, HttpMethod.Post).Result;
                    if (resul.IsHttpSuccess)
                    {
                        return VGPasswordModificationStatus.Success;
                    }
                }

                return VGPasswordModificationStatus.Failure;
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return status;
        }

        /// <summary>
        /// Sets a new password without the old one by sending a PUT, authorized with the SSWS
        /// token, to the user's resource in Okta. Returns Success on a 2xx status and Failure
        /// otherwise, and any exception is traced and turned into Failure.
        /// </summary>
        public VGPasswordModificationStatus ForcePassword(VGIIdentityModuleUserIdentity user, string newPassword)
        {
            VGPasswordModificationStatus status = VGPasswordModificationStatus.Failure;
            try
            {
                VGOktaConfigurationInformation oktaConfiguration = this._moduleConfiguration as VGOktaConfigurationInformation;
                string sswsToken = oktaConfiguration.SSWSToken;
                // Without a token the call cannot be authorized, so the result is Failure combined
                // with ProviderError and nothing is sent.
                if (string.IsNullOrWhiteSpace(sswsToken))
                {
                    VGTrace.WriteWarning("Could not find SSWS Token.", this.ClassName, "ForcePassword");
                    return VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.ProviderError;
                }

                VGOktaSetPasswordRequest request = new VGOktaSetPasswordRequest();
                request.Credentials.Password.Value = newPassword;

                string userName = user.Claims.GetUserName();

                // For example, the user jdoe gives the path api/v1/users/jdoe, resolved against
                // the configured domain.
                string url = "api/v1/users/" + userName;

                HttpClient client = GetHttpClient();
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("SSWS", sswsToken);
                StringContent content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");

                // PUT sends this through SendRequest's PutAsync branch, and
                // VGOktaSetPasswordResponse needs a parameterless constructor for the non-success
                // path.
                var result = this.SendRequest<VGOktaSetPasswordResponse>(client, content, url, HttpMethod.Put).Result;
                if (result.IsHttpSuccess)
                {
                    return VGPasswordModificationStatus.Success;
                }

            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            // Reached on a non-success HTTP status or after an exception, and it is always
            // Failure.
            return status;
        }

        #endregion
    }
}
