using System;
using System.Security.Principal;
using System.Threading;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission.Execution;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security
{
    public partial class VGSecurityRuntime
    {
        #region State of the session

        /// <summary>Principal of the session, set once its security is loaded.</summary>
        public VGIPrincipal Principal
        {
            get { return _principal; }
        }

        public VGAuthenticationState AuthenticationState
        {
            get { return _authenticationState; }
        }

        public VGAuthorizationState AuthorizationState
        {
            get { return _authorizationState; }
        }

        /// <summary>Makes the given principal the principal of the session (and of the thread).</summary>
        internal void SetPrincipal(VGPrincipal principal)
        {
            VGArgumentValidation.CheckForNullReference(principal, "principal");
            lock (_syncRoot)
            {
                _principal = principal;
            }
            if (_replaceCurrentPrincipal)
                Thread.CurrentPrincipal = principal;
        }

        /// <summary>
        /// Checks the configuration of the runtime (its repository), as the web
        /// hosts do before their first request. Throws VGConfigurationException or returns false
        /// otherwise.
        /// </summary>
        public bool CheckContext(bool throwOnError)
        {
            // A runtime created without repository data is configured through its configuration
            // file; the hosts (HTTP module, middleware) call this on a runtime just created.
            string error = null;
            if (_repositoryData == null)
                error = "The security runtime has no repository configuration: the configuration file '" + _configurationFile + "' was not found or names no repository.";
            if (error == null)
                return true;
            if (throwOnError)
                throw new VGConfigurationException(error);
            return false;
        }

        /// <summary>True when a session is open: a principal is loaded.</summary>
        private bool HasSession
        {
            get { return _principal != null && !_authorizationState.IsFailed; }
        }

        /// <summary>Ends the session: forgets the principal and raises SignedOut.</summary>
        public void SignOut()
        {
            lock (_syncRoot)
            {
                _principal = null;
                _authenticationState = new VGAuthenticationState(VGAuthenticationStatus.Failure | VGAuthenticationStatus.ProcessCanceled);
                _authorizationState = new VGAuthorizationState(VGAuthorizationStatus.InProgress);
            }
            if (_replaceCurrentPrincipal)
                Thread.CurrentPrincipal = null;
            VGSecurityManager.OnSignedOut(this, EventArgs.Empty);
        }

        #endregion

        #region Authentication

        public VGAuthenticationState Authenticate(string name, string password)
        {
            return Authenticate(new VGNamePasswordCredential(name, password));
        }

        /// <summary>
        /// Authenticates a user name and password with the identity module of the given mode
        /// (the user-name module for VisualGuard accounts).
        /// </summary>
        public VGAuthenticationState Authenticate(string name, string password, VGAuthenticationMode mode)
        {
            if ((SupportedAuthenticationModes & mode) != mode)
                return new VGAuthenticationState(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserNotAuthorized);
            return Authenticate(new VGNamePasswordCredential(name, password));
        }

        /// <summary>
        /// Authenticates a credential through the identity modules of the repository, then loads
        /// the security of the authenticated identity. A refused authorization is returned as an
        /// authentication failure.
        /// </summary>
        public VGAuthenticationState Authenticate(VGICredential credential)
        {
            VGArgumentValidation.CheckForNullReference(credential, "credential");
            return Authenticate(new VGAuthenticationRequest(credential, _applicationId));
        }

        /// <summary>
        /// Authenticates the credential of a request (the runtime's application when the request names none). The
        /// <see cref="VGAuthenticationResponse"/> event is raised with the response before the security is loaded, so a
        /// login dialog can act on it (a password to change) and change its status.
        /// </summary>
        public VGAuthenticationResponse Authenticate(VGAuthenticationRequest request)
        {
            VGArgumentValidation.CheckForNullReference(request, "request");
            if (request.ApplicationId == Guid.Empty)
                request.ApplicationId = _applicationId;
            // The identity modules the repository records are loaded (once, then from the cache)
            // before one of them authenticates.
            ModuleManager.LoadAllModule(false);

            VGAuthentificationCraftResponse craftResponse = CraftSystem.Authentication(request);
            VGAuthenticationResponse response = new VGAuthenticationResponse(craftResponse);
            _authenticationState = response;
            VGAuthenticationResponseEventArgs args = new VGAuthenticationResponseEventArgs(response, this);
            VGSecurityManager.OnAuthenticationSucceeded(this, args);
            VGAuthenticationResponse?.Invoke(this, args);

            if (response.IsFailed || (response.Status & VGAuthenticationStatus.Success) != VGAuthenticationStatus.Success)
                return response;

            VGAuthorizationState authorization = LoadSecurity(response.Identity, response);
            if (authorization.IsFailed)
            {
                response.Status = authorization.ConvertToAuthenticationStatus();
            }
            return response;
        }

        /// <summary>Authenticates the current Windows account on an ADFS server.</summary>
        public VGAuthenticationState Authenticate(VGAdfsServer adfsServer)
        {
            VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");
            string name = ADFSAuthenticateService.CheckAuthenticationByWindows(adfsServer.Origin);
            return AuthenticateFederated(name);
        }

        /// <summary>Authenticates a user name and password on an ADFS server.</summary>
        public VGAuthenticationState Authenticate(VGAdfsServer adfsServer, string name, string password)
        {
            VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");
            string federatedName = ADFSAuthenticateService.CheckAuthenticationByUsernamePassword(name, password, adfsServer.Origin);
            return AuthenticateFederated(federatedName);
        }

        private VGAuthenticationState AuthenticateFederated(string federatedName)
        {
            if (string.IsNullOrEmpty(federatedName))
            {
                _authenticationState = new VGAuthenticationState(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserNotFound);
                return _authenticationState;
            }
            VGAuthorizationState authorization = LoadSecurity(federatedName, VGAuthenticationMode.Federation, true);
            _authenticationState = new VGAuthenticationState(authorization.ConvertToAuthenticationStatus());
            return _authenticationState;
        }

        /// <summary>Checks a user name and password without opening a session.</summary>
        public VGAuthenticationState ValidateUser(string username, string password)
        {
            ModuleManager.LoadAllModule(false);
            VGAuthenticationRequest request = new VGAuthenticationRequest(new VGNamePasswordCredential(username, password), _applicationId);
            VGAuthentificationCraftResponse craftResponse = CraftSystem.Authentication(request);
            return new VGAuthenticationResponse(craftResponse);
        }

        #endregion

        #region Authorization (loading of the security)

        /// <summary>Loads the security of the current Windows account.</summary>
        public VGAuthorizationState LoadSecurity()
        {
            return LoadSecurity(WindowsIdentity.GetCurrent(), (VGAuthenticationResponse)null);
        }

        /// <summary>Loads the security of a VisualGuard account already authenticated by the host.</summary>
        public VGAuthorizationState LoadSecurity(string name)
        {
            return LoadSecurity(name, VGAuthenticationMode.VisualGuard, true);
        }

        public VGAuthorizationState LoadSecurity(string name, VGAuthenticationMode mode, bool isAuthenticated)
        {
            return LoadSecurity(new VGIdentity(name, mode, isAuthenticated), (VGAuthenticationResponse)null);
        }

        /// <summary>
        /// Loads the roles, groups and permissions of an identity for the application of the
        /// runtime and makes the principal built from them the principal of the session.
        /// </summary>
        public VGAuthorizationState LoadSecurity(IIdentity identity, VGAuthenticationResponse response)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            Guid authenticationRequestId = response == null ? Guid.Empty : response.AuthenticationRequestId;
            VGCraftAuthorizationRequest request = new VGCraftAuthorizationRequest(identity, _applicationId, GetTokenDetails(), authenticationRequestId);
            return ApplyAuthorization(CraftSystem.GetAuthorization(request));
        }

        /// <summary>
        /// Loads the security of an identity for a client the host describes (web hosts give the
        /// address of the browser, VGHttpModule.GetDetailsToken); null details describe this machine.
        /// </summary>
        public VGAuthorizationState LoadSecurity(IIdentity identity, VGTokenDetailsInformation details, VGAuthenticationResponse response)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            if (details == null)
                details = GetTokenDetails();
            details.AppId = _applicationId;
            Guid authenticationRequestId = response == null ? Guid.Empty : response.AuthenticationRequestId;
            VGCraftAuthorizationRequest request = new VGCraftAuthorizationRequest(identity, _applicationId, details, authenticationRequestId);
            return ApplyAuthorization(CraftSystem.GetAuthorization(request));
        }

        /// <summary>Loads the security of the session a token was given for.</summary>
        public VGAuthorizationState LoadSecurity(VGToken token)
        {
            VGArgumentValidation.CheckForNullReference(token, "token");
            return LoadSecurity(new VGTokenIdentity(token), (VGAuthenticationResponse)null);
        }

        /// <summary>Opens an anonymous session (anonymous role of the application).</summary>
        public void LoadAnomymousSecurity()
        {
            LoadAnomymousSecurity(new VGAnonymousIdentity());
        }

        public void LoadAnomymousSecurity(IIdentity identity)
        {
            if (!IsAnonymousSessionSupported())
                throw new VGAnonymousSessionNotAllowedException("The repository does not accept anonymous sessions.");
            VGCraftAuthorizationRequest request = VGCraftAuthorizationRequest.CreateAnonymous(identity, _applicationId, GetTokenDetails());
            ApplyAuthorization(CraftSystem.GetAuthorization(request));
        }

        /// <summary>Applies a new selection of roles or groups to the principal of the session.</summary>
        internal VGCraftAuthorizationTransfer UpdateAuthorizationSecurity(VGCraftAuthorizationUpdate update)
        {
            VGArgumentValidation.CheckForNullReference(update, "update");
            return CraftSystem.UpdateAuthorization(update);
        }

        private VGAuthorizationState ApplyAuthorization(VGCraftAuthorizationTransfer transfer)
        {
            VGAuthorizationState state = new VGAuthorizationState(transfer.AuthorizationStatus);
            _authorizationState = state;
            if (!state.IsFailed && transfer.Principal != null)
            {
                SetPrincipal(transfer.Principal);
                VGSecurityLoadedEventArgs loaded = new VGSecurityLoadedEventArgs(transfer.Principal);
                VGSecurityLoadedEventHandler handler = SecurityLoaded;
                if (handler != null)
                    handler(this, loaded);
                VGSecurityManager.OnSecurityLoaded(this, loaded);
            }
            return state;
        }

        private VGTokenDetailsInformation GetTokenDetails()
        {
            VGSecurityManager.GetTokenInfo handler = VGSecurityManager.GetTokenInfoHandler;
            VGTokenDetailsInformation details = handler == null ? null : handler();
            if (details == null)
                details = VGTokenDetailsInformation.FromCurrentMachine(_applicationId, AppDomain.CurrentDomain.FriendlyName);
            details.AppId = _applicationId;
            return details;
        }

        #endregion

        #region Passwords

        public VGPasswordModificationState ChangePassword(string name, string oldPassword, string newPassword, string passwordConfirmation)
        {
            return Membership.ChangePassword(name, oldPassword, newPassword, passwordConfirmation);
        }

        /// <summary>Resets the password of a user who gives the answer to the password question.</summary>
        public string ResetPassword(string name, string passwordAnswer)
        {
            VGMembershipUser user = Membership.GetUser(name);
            if (user == null)
                throw new VGInvalidOperationException("User not found: " + name);
            return Membership.ResetPassword(user, passwordAnswer);
        }

        /// <summary>Resets the password of a user when the policy asks no password question.</summary>
        public string ResetPassword(string name)
        {
            if (RequiresQuestionAndAnswer)
                throw new VGInvalidOperationException("The password policy requires the answer to the password question.");
            return ResetPassword(name, (string)null);
        }

        public string ResetPassword(string name, bool ignoreRequiresQuestionAndAnswer)
        {
            if (!ignoreRequiresQuestionAndAnswer)
                return ResetPassword(name);
            return ResetPassword(name, (string)null);
        }

        public VGPasswordQuestionAndAnswerModificationState ChangePasswordQuestionAndAnswer(string name, string password, string newQuestion, string newAnswer)
        {
            VGNamePasswordCredential credential = new VGNamePasswordCredential(name, password);
            VGAuthenticationState check = ValidateUser(name, password);
            if (check.IsFailed)
                return new VGPasswordQuestionAndAnswerModificationState(VGPasswordQuestionAndAnswerModificationStatus.Failure | VGPasswordQuestionAndAnswerModificationStatus.PasswordDoesNotMatch);
            VGMembershipUser user = Membership.GetUser(credential.Name);
            return ChangePasswordQuestionAndAnswer(user, newQuestion, newAnswer);
        }

        public VGPasswordQuestionAndAnswerModificationState ChangePasswordQuestionAndAnswer(string name, string newQuestion, string newAnswer)
        {
            return ChangePasswordQuestionAndAnswer(Membership.GetUser(name), newQuestion, newAnswer);
        }

        /// <summary>Stores a new password question and answer for the user, through its identity module.</summary>
        public VGPasswordQuestionAndAnswerModificationState ChangePasswordQuestionAndAnswer(VGMembershipUser user, string newQuestion, string newAnswer)
        {
            if (user == null)
                return new VGPasswordQuestionAndAnswerModificationState(VGPasswordQuestionAndAnswerModificationStatus.Failure | VGPasswordQuestionAndAnswerModificationStatus.UserNotFound);
            VGIIdentityModuleAnswerAndQuestion module = ModuleManager.GetModule(user.IdentityInformation.ModuleName) as VGIIdentityModuleAnswerAndQuestion;
            if (module == null)
                return new VGPasswordQuestionAndAnswerModificationState(VGPasswordQuestionAndAnswerModificationStatus.Failure | VGPasswordQuestionAndAnswerModificationStatus.ProviderError);
            VGCraftPrincipal craftPrincipal = CraftSystem.GetPrincipal(user.RepositoryId, true);
            VGPasswordQuestionAndAnswerModificationStatus status;
            lock (this)
            {
                status = module.ChangeAnswerAndQuestion(craftPrincipal.Principal, newAnswer, newQuestion);
            }
            return new VGPasswordQuestionAndAnswerModificationState(status);
        }

        #endregion

        #region Permissions on objects

        public void SetSecurity(object target)
        {
            VGArgumentValidation.CheckForNullReference(target, "target");
            SetSecurity(target, target.GetType());
        }

        /// <summary>Applies the actions of the permissions of the principal to the target object.</summary>
        public void SetSecurity(object target, Type type)
        {
            VGArgumentValidation.CheckForNullReference(target, "target");
            VGArgumentValidation.CheckForNullReference(type, "type");
            // Without a session (a page of a web site before sign-in, secured by VGHttpModule)
            // there is no permission to apply.
            if (!_enabled || !HasSession)
                return;
            VGIApplicationInformation app = CraftSystem.GetApplication(_applicationId, true);
            VGIExecutionEngine engine = VGExecutionEngineProvider.Current.InitializeExecutionEngine(app.FrameworkType, _principal, VGSecurityManager.OnSecurityError, VGSecurityManager.AllowAutomaticInterception, false);
            engine.SetSecurity(target, type);
        }

        #endregion
    }
}
