/*
 * Serves the login page and the AJAX handlers that sign a user in by password, passwordless code
 * or multi-factor authentication. Every POST handler passes credentials to
 * `_webconsoleManager.RuntimeV2.Authenticate`, and each of them ends in `SignIn`, which turns the
 * response status into a forms sign-in plus a JSON reply, or into a `VGInvalidOperationException`
 * that the handler returns as a 400. An MFA round trip runs in order: `OnPostAuthentication`
 * returns the available options, `OnPostAuthenticateMFAV2` starts the chosen one, and
 * `OnPostAuthenticateMFAOTP` submits a code. Link requests keep a `CancellationTokenSource` in
 * `RuntimeV2.Cache` under "AUTH_" plus the request id, so a later `OnGetCancelMFAV2` call can
 * cancel them. An encrypted "mode|username" cookie written by `SignIn` and read by `OnGetAsync`
 * pre-fills the form on the next visit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Services;

namespace Talmerex.VisualGuard.WebConsole.Areas.Identity.Pages.Account
{
    /// <summary>
    /// Anonymous access is required because the page is where unauthenticated users arrive, and
    /// `OnGetAsync` signs out whoever is currently signed in.
    /// </summary>
    [AllowAnonymous]
    public class LoginModel : PageModel
    {
        #region Fields

        /// <summary>
        /// Passed only to `VGWebConsoleManager.RefreshVGMenu` after a successful sign-in.
        /// </summary>
        private readonly VGSessionHelper _sessionHelper;

        /// <summary>
        /// Injected URL helper, separate from the page's own `Url` property; it feeds the menu
        /// refresh and builds the Home/Index return URL used by both MFA handlers.
        /// </summary>
        private readonly IUrlHelper _urlHelper;
        /// <summary>
        /// Gives the current request's context to the cookie helpers and to
        /// `VGFormsAuthentication.SignIn`.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;
        /// <summary>
        /// Its `RuntimeV2` performs every authentication call, reports the supported modes, returns
        /// the MFA identity module and owns the cache that holds MFA cancellation sources.
        /// </summary>
        private readonly VGWebConsoleManager _webconsoleManager;
        /// <summary>
        /// Used in `SignIn` to decide whether a Domain Administration login is sent to the
        /// GettingStarted page, and for the menu refresh.
        /// </summary>
        private readonly VGGettingStartedTourManager _gettingStartedManager;
        /// <summary>
        /// Process memory cache holding the license summary under "VGLC"; it is separate from
        /// `RuntimeV2.Cache`.
        /// </summary>
        private readonly IMemoryCache _memoryCache;

        /// <summary>
        /// Name of the remember-me cookie. Its value is the encrypted string "&lt;numeric
        /// mode&gt;|&lt;username&gt;" that `SignIn` writes and `OnGetAsync` reads back.
        /// </summary>
        private readonly string VG_USERNAME_COOKIE = "VGUserName";
        /// <summary>
        /// `SignIn` only checks the `VGMode` flags of this configuration, to decide whether
        /// first-login detection runs.
        /// </summary>
        private readonly IOptions<VGWebConfiguration> _settings;
        #endregion
        #region Constructors

        /// <summary>
        /// All dependencies come from dependency injection; the constructor only stores them and
        /// does no work.
        /// </summary>
        public LoginModel(VGSessionHelper sessionHelper, IUrlHelper urlHelper, IHttpContextAccessor httpContextAccessor,
                          VGWebConsoleManager webconsoleManager,
                          VGGettingStartedTourManager gettingStartedManager,
                          IMemoryCache memoryCache,
                          IOptions<VGWebConfiguration> settings)
        {
            _sessionHelper = sessionHelper;
            _urlHelper = urlHelper;
            this._httpContextAccessor = httpContextAccessor;
            _webconsoleManager = webconsoleManager;
            _gettingStartedManager = gettingStartedManager;
            _memoryCache = memoryCache;
            _settings = settings;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Pre-filled by `OnGetAsync` when the remembered mode includes WindowsByCredential or
        /// VisualGuard; otherwise it stays null for the view.
        /// </summary>
        [BindProperty]
        public FormAuthInputModel FormAuthInput { get; private set; }

        /// <summary>
        /// Pre-filled by `OnGetAsync` only when the remembered mode includes Passwordless.
        /// </summary>
        [BindProperty]
        public PasswordlessAuthInputModel PasswordlessAuthInput { get; private set; }

        /// <summary>
        /// Always replaced with a fresh instance on GET; its `AuthenticationMode` carries the
        /// remembered mode, if one was decoded.
        /// </summary>
        [BindProperty]
        public InputModel Input { get; private set; }
        /// <summary>
        /// Set at the end of `OnGetAsync` and not model-bound; the POST handlers take their own
        /// `returnUrl` parameter.
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// TempData keeps a message set by an earlier request across one redirect; `OnGetAsync`
        /// copies it into `ModelState` so the form shows it.
        /// </summary>
        [TempData]
        public string ErrorMessage { get;  set; }
        /// <summary>
        /// Builds the mode list the page offers, in a fixed order, from the flag set the runtime
        /// reports. For example, WindowsByCredential|VisualGuard yields two entries:
        /// WindowsByCredential and the form-login entry.
        /// </summary>
        public List<AuthenticationModeModel> SupportedAuthenticationModes
        {
            get
            {
                var result = new List<AuthenticationModeModel>();

                // Read from the runtime on every access; no result is kept between calls.
                var modes = _webconsoleManager.RuntimeV2.SupportedAuthenticationModes;

                if (modes.HasFlag(VGAuthenticationMode.WindowsByCredential))
                {
                    result.Add(new AuthenticationModeModel { Name = VGAuthenticationMode.WindowsByCredential.ToString(), Id = (int)VGAuthenticationMode.WindowsByCredential });
                }

                // VisualGuard and FormAuthenticationMD5 collapse into one entry, named after
                // FormAuthenticationMD5 but carrying the VisualGuard id. Either flag, or both,
                // produces exactly one item.
                if (modes.HasFlag(VGAuthenticationMode.VisualGuard) ||
                    modes.HasFlag(VGAuthenticationMode.FormAuthenticationMD5))
                {
                    result.Add(new AuthenticationModeModel { Name = VGAuthenticationMode.FormAuthenticationMD5.ToString(), Id = (int)VGAuthenticationMode.VisualGuard });
                }

                if (modes.HasFlag(VGAuthenticationMode.Passwordless))
                {
                    // Only this entry takes a localized display name; the others use the enum
                    // member name.
                    result.Add(new AuthenticationModeModel { Name = VGWebConsoleResource.Passwordless, Id = (int)VGAuthenticationMode.Passwordless });
                }

                if (modes.HasFlag(VGAuthenticationMode.MFA))
                {
                    result.Add(new AuthenticationModeModel { Name = VGAuthenticationMode.MFA.ToString(), Id = (int)VGAuthenticationMode.MFA});
                }

                if (modes.HasFlag(VGAuthenticationMode.Policy))
                {
                    result.Add(new AuthenticationModeModel { Name = VGAuthenticationMode.Policy.ToString(), Id = (int)VGAuthenticationMode.Policy});
                }
                return result;
            }
        }
        #endregion Properties
        #region Methods
        /// <summary>
        /// Resets the login form: it clears validation state, restores any TempData error, ends the
        /// current forms session and tries to pre-fill the username. Failures while decoding the
        /// remembered value are traced and ignored, and the page still renders with `ReturnUrl`
        /// set.
        /// </summary>
        public async Task OnGetAsync(string returnUrl = null)
        {
            // Cleared first so that only the TempData error added next is shown.
            ModelState.Clear();

            if (!string.IsNullOrEmpty(ErrorMessage))
            {
                ModelState.AddModelError(string.Empty, ErrorMessage);
            }

            // A missing return URL defaults to the application root "~/".
            returnUrl = returnUrl ?? Url.Content("~/");

            // Runs on every GET, so simply opening the login page ends any existing forms session.
            VGFormsAuthentication.SignOut(this.HttpContext);
            this.Input = new InputModel();
            try
            {
                string data = null;

                // An "azd" query value takes precedence over the cookie. It is URL-decoded before
                // decryption, while the cookie value is used as stored.
                if (Request.QueryString.HasValue && Request.Query.ContainsKey("azd"))
                {
                    data = Request.Query["azd"];
                    if (!string.IsNullOrWhiteSpace(data))
                    {
                        data = WebUtility.UrlDecode(data);
                    }
                }

                // Falls back to the cookie when the query value is absent, empty or whitespace.
                if (string.IsNullOrWhiteSpace(data))
                {
                    data = CommonShared.GetCookie(_httpContextAccessor.HttpContext, VG_USERNAME_COOKIE);
                }

                if (!string.IsNullOrEmpty(data))
                {
                    // The decrypted text is split on '|'. For "<mode>|alice", part 0 is the mode
                    // and part 1 is "alice"; any part after a second '|' is ignored.
                    var username = CommonShared.DecryptString(data).Split("|".ToCharArray());

                    // A value without '|' produces one part and is skipped, leaving the form
                    // empty.
                    if (username.Length > 1)
                    {
                        // `Enum.Parse` accepts both member names and numeric strings, so the
                        // integer `SignIn` stores parses back; an unknown text throws and ends in
                        // the catch below.
                        this.Input.AuthenticationMode = (VGAuthenticationMode)Enum.Parse(typeof(VGAuthenticationMode), username[0]);

                        // `HasFlag` tests bits, so a combined stored mode can pre-fill both the
                        // form model and the passwordless model. `SignIn` never writes this cookie
                        // for FormAuthenticationMD5.
                        if (this.Input.AuthenticationMode.HasFlag(VGAuthenticationMode.WindowsByCredential) || 
                            this.Input.AuthenticationMode.HasFlag(VGAuthenticationMode.VisualGuard))
                        {
                            FormAuthInput = new FormAuthInputModel();
                            FormAuthInput.Username = username[1];
                            // Remember-me starts ticked because a remembered name was found.
                            FormAuthInput.RememberMe = true;
                        }

                        if (this.Input.AuthenticationMode.HasFlag(VGAuthenticationMode.Passwordless))
                        {
                            PasswordlessAuthInput = new PasswordlessAuthInputModel();
                            PasswordlessAuthInput.Username = username[1];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Decryption or parse errors are only traced; the login page must still render.
                VGTrace.TraceException(ex);
            }
            ReturnUrl = returnUrl;
        }

        /// <summary>
        /// Razor Pages normally rejects a POST without an antiforgery token; with this attribute
        /// the handler accepts one. `[DisableCors]` turns off CORS handling for this endpoint.
        /// </summary>
        [IgnoreAntiforgeryToken]
        [DisableCors]
        public async Task<IActionResult> OnPostAuthentication(string authMode, string userName, string password, string returnUrl, 
            bool rememberMe,
            CancellationTokenSource cancelTokenSource)
        {
            string defaultReturnUrl = Url.Action("", "dashboard", new { param = "" });
            returnUrl = System.Web.HttpUtility.UrlDecode(returnUrl ?? defaultReturnUrl);
            if (!Url.IsLocalUrl(returnUrl))
            {
                returnUrl = defaultReturnUrl;
            }
            try
            {
                // The initial value is overwritten by `TryParse`. Numeric text that parses but
                // matches no member reaches the `default` branch and throws.
                var authenticationMode = VGAuthenticationMode.WindowsByCredential;

                // `TryParse` accepts both names and numbers, so clients may send either
                // "VisualGuard" or its integer value.
                if (!Enum.TryParse(authMode, out authenticationMode))
                {
                    throw new VGInvalidOperationException("Invalid authentication mode");
                }

                // Stays null only on paths that throw before `SignIn` is reached.
                VGAuthenticationResponse authenticationResponse = null;

                switch (authenticationMode)
                {
                    case VGAuthenticationMode.WindowsByCredential:
                    case VGAuthenticationMode.FormAuthenticationMD5:
                    case VGAuthenticationMode.MFA:
                    case VGAuthenticationMode.VisualGuard:
                    // The password-based modes share one path: a username is required and a blank
                    // password is sent as an empty string.
                    case VGAuthenticationMode.Policy:

                        if (string.IsNullOrWhiteSpace(userName))
                        {
                            throw new VGInvalidOperationException("Username is required.");
                        }
                        // Whitespace-only or null passwords become `string.Empty`, so
                        // `Authenticate` never receives null from this handler.
                        if (string.IsNullOrWhiteSpace(password))
                        {
                            password = string.Empty;
                        }

                        // The response either already carries a final status for `SignIn`, or asks
                        // for a second factor.
                        authenticationResponse = _webconsoleManager.RuntimeV2.Authenticate(userName, password, authenticationMode);
                        // When a second factor is required and at least one option exists, no
                        // sign-in happens yet. The client receives the options and continues with
                        // `OnPostAuthenticateMFAV2` or `OnPostAuthenticateMFAOTP`.
                        if (authenticationResponse.IsMFAAuthenticationRequired && 
                            authenticationResponse.MFAAvailables != null &&
                            0 < authenticationResponse.MFAAvailables.Count)
                        {
                            // Each available factor becomes a display-ready entry carrying option
                            // texts built by `GetMFAAvailableList`.
                            var result = new List<VGMFAAvailableExtension>();

                            foreach (VGMFAAvailable available in authenticationResponse.MFAAvailables)
                            {
                                result.Add(GetMFAAvailableList(available));
                            }

                            // When the runtime also offers enrollment, one extra entry with
                            // transport `None` is added last. It carries `NeedEnrollment` and the
                            // enrollment URL instead of a factor to use.
                            if(authenticationResponse.AuthenticationEnrollmentRequest != null && 
                               0 < authenticationResponse.AuthenticationEnrollmentRequest.TransportModes.Count())
                            {
                                string authenticationEnrollmentUrl = GenerateEnrollmentUrl(authenticationResponse.AuthenticationEnrollmentRequest);
                                if (0 < authenticationResponse.AuthenticationEnrollmentRequest.TransportModes.Count)
                                {
                                    result.Add(new VGMFAAvailableExtension(authenticationResponse.RequestId, VGMFATransportMode.None)
                                    {
                                        NeedEnrollment = true,
                                        EnrollmentUrl = authenticationEnrollmentUrl,
                                        MFAOptionMessage = VGWebConsoleResource.MFAOtherModes
                                    });
                                }
                            }
                            // `success` is true even though the user is not signed in yet;
                            // `IsMFAAuthenticationRequired` tells the client to show the options.
                            return new JsonResult(new
                            {
                                success = true,
                                IsMFAAuthenticationRequired = true,
                                MFAAvailables = result
                            });
                        }
                        // Without a pending MFA step, control leaves the switch and `SignIn`
                        // evaluates the response.
                        break;
                    // None and All are not usable login modes and are rejected explicitly, before
                    // the default branch.
                    case VGAuthenticationMode.None:
                    case VGAuthenticationMode.All:
                        throw new VGInvalidOperationException($"Invalid VGAuthenticationMode: {authenticationMode}");
                    // Passwordless follows the same validation and MFA-option handling as the
                    // password modes; only the mode passed to `Authenticate` differs.
                    case VGAuthenticationMode.Passwordless:
                        if (string.IsNullOrWhiteSpace(userName))
                        {
                            throw new VGInvalidOperationException("Username is required.");
                        }
                        if (string.IsNullOrWhiteSpace(password))
                        {
                            password = string.Empty;
                        }

                        // Sends the username with an empty or supplied password; the response
                        // status decides whether a code step follows.
                        authenticationResponse = _webconsoleManager.RuntimeV2.Authenticate(userName, password, authenticationMode);

                        // case mfa authentication
                        if (authenticationResponse.IsMFAAuthenticationRequired && 
                            authenticationResponse.MFAAvailables != null &&
                            0 < authenticationResponse.MFAAvailables.Count)
                        {
                            var result = new List<VGMFAAvailableExtension>();

                            foreach (VGMFAAvailable available in authenticationResponse.MFAAvailables)
                            {
                                result.Add(GetMFAAvailableList(available));
                            }

                            if (authenticationResponse.AuthenticationEnrollmentRequest != null && 
                                0 < authenticationResponse.AuthenticationEnrollmentRequest.TransportModes.Count())
                            {
                                string authenticationEnrollmentUrl = GenerateEnrollmentUrl(authenticationResponse.AuthenticationEnrollmentRequest);
                                if (0 < authenticationResponse.AuthenticationEnrollmentRequest.TransportModes.Count)
                                {
                                    result.Add(new VGMFAAvailableExtension(authenticationResponse.RequestId, VGMFATransportMode.None)
                                    {
                                        NeedEnrollment = true,
                                        EnrollmentUrl = authenticationEnrollmentUrl,
                                        MFAOptionMessage = VGWebConsoleResource.MFAOtherModes
                                    });
                                }
                            }

                            return new JsonResult(new
                            {
                                success = true,
                                IsMFAAuthenticationRequired = true,
                                MFAAvailables = result
                            });
                        }

                        break;
                    // Reached for numeric values that `TryParse` accepted but that match no case
                    // above.
                    default:
                        throw new VGInvalidOperationException($"Invalid VGAuthenticationMode: {authenticationMode}");
                }
                // `SignIn` throws `VGInvalidOperationException` for failure statuses; the first
                // catch turns that into a 400 carrying the message.
                return this.SignIn(authenticationResponse, userName, returnUrl, rememberMe, authenticationMode);
            }
            catch (VGInvalidOperationException ex)
            {
                // Validation and status errors reach the client as `{ ErrorMessages }` with status
                // 400, which the login script can display.
                VGTrace.TraceException(ex);
                return BadRequest(new { ErrorMessages = ex.Message });
            }
            catch (Exception ex)
            {
                // Any other exception re-renders the page with a generic localized message instead
                // of the underlying error text.
                VGTrace.TraceException(ex);
                ModelState.Clear();
                ModelState.AddModelError(string.Empty, VGWebConsoleResource.InvalidLogonAttempt);
                return Page();
            }
        }

        /// <summary>
        /// Completes a passwordless login with the code the user received. It defaults to the
        /// application root, not the dashboard, when no local return URL is supplied.
        /// </summary>
        public async Task<IActionResult> OnPostOtpAuthenticationPasswordless(string userName, string secureCode, 
            bool rememberMe, 
            string returnUrl = null)
        {
            returnUrl = System.Web.HttpUtility.UrlDecode(returnUrl ?? Url.Content("~/"));
            if (!Url.IsLocalUrl(returnUrl))
            {
                returnUrl = Url.Content("~/");
            }

            try
            {
                // Both values are checked before trimming, so a null username is rejected here
                // instead of failing in `Trim()`.
                VGArgumentValidation.CheckForEmptyString(userName, "userName");
                VGArgumentValidation.CheckForEmptyString(secureCode, "secureCode");

                // Trimmed before building the credential, so " 123456 " is sent as "123456".
                userName = userName.Trim();
                secureCode = secureCode.Trim();
               
                var passwordLessCredential = new VGPasswordLessCredential(userName, secureCode);

                VGAuthenticationResponse authenticationResponse = _webconsoleManager.RuntimeV2.Authenticate(passwordLessCredential);

                // Passing Passwordless means a remembered cookie will pre-fill the passwordless
                // form on the next visit.
                return this.SignIn(authenticationResponse, userName, returnUrl, rememberMe, VGAuthenticationMode.Passwordless);
            }
            catch (VGInvalidOperationException ex)
            {
                VGTrace.TraceException(ex);
                return BadRequest(new { ErrorMessages = ex.Message });
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                ModelState.Clear();
                ModelState.AddModelError(string.Empty, VGWebConsoleResource.InvalidLogonAttempt);
                return Page();
            }
        }

        /// <summary>
        /// Starts the MFA option the user picked. For Link, it caches a cancellation source under
        /// the request id for the link's lifetime. For OTP, it sends the code unless the transport
        /// is the authenticator app. It then signs in, or tells the client to keep waiting.
        /// </summary>
        public async Task<IActionResult> OnPostAuthenticateMFAV2(Guid requestId,
            Guid mfaAvailableId,
            VGMFAAuthMode authMode,
            VGMFATransportMode transportMode,
            bool rememberMe,
            VGAuthenticationMode authenticationMode, CancellationToken cancellationToken)
        {
            try
            {
                // Both ids come from the option list returned by `OnPostAuthentication`; an empty
                // GUID means the client sent no selection.
                if (Guid.Empty == requestId) { throw new VGInvalidOperationException("Invalid Request Id"); }
                if (Guid.Empty == mfaAvailableId) { throw new VGInvalidOperationException("Invalid MFA Available Id"); }

                // Stays null when `authMode` is neither Link nor OTP; the credential then keeps
                // its default action.
                CancellationTokenSource cancellation = null;
                VGMFACredentialRequest mfaRequestCredential = new VGMFACredentialRequest(requestId, mfaAvailableId);

                // Link is tested before OTP, so a value carrying both flags is handled as a link
                // request.
                if (authMode.HasFlag(VGMFAAuthMode.Link))
                {
                    mfaRequestCredential.Action = VGMFAAction.SendLink;

                    VGMFAConfigurationInformation configuration = GetMFAConfiguration();

                    // `GetMFAConfiguration` returns null when the module has no configuration
                    // manager; that case becomes an error here.
                    if (configuration == null)
                    {
                        throw new VGInvalidOperationException("Could not find MFA Module Configuration.");
                    }

                    // The configured expirations are in seconds, so a `LinkExpirationTime` of 300
                    // gives a five-minute span.
                    TimeSpan otpExpirationTime = new TimeSpan(0, 0, configuration.OTPExpirationTime);
                    TimeSpan linkExpirationTime = new TimeSpan(0, 0, configuration.LinkExpirationTime);

                    // Stores a new source under "AUTH_" plus the request id, replacing any earlier
                    // one, with the link expiration as its cache lifetime; `OnGetCancelMFAV2`
                    // looks it up with the same id.
                    SetCancellationTokenCache(requestId.ToString(), linkExpirationTime, out cancellation);
                }
                else if (authMode.HasFlag(VGMFAAuthMode.OTP))
                {
                    // Authenticator-app codes are produced on the user's device, so nothing is
                    // sent; the client is told to prompt for the code and submit it to
                    // `OnPostAuthenticateMFAOTP`.
                    if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                    {
                        return new JsonResult(new
                        {
                            success = true,
                            IsMFAAuthenticationRequired = true,
                        });
                    }

                    mfaRequestCredential.Action = VGMFAAction.AuthenticateOTP;
                    // OTP sends get a fresh source that is not cached, so `OnGetCancelMFAV2`
                    // cannot reach it.
                    cancellation = new CancellationTokenSource();
                }

                mfaRequestCredential.CancelTokenSource = cancellation;
                // The synchronous runtime call runs on a thread-pool thread and is awaited, so the
                // request thread is not held during the call.
                VGAuthenticationResponse authenticationResponse = await Task.Run(() =>
                {
                    return _webconsoleManager.RuntimeV2.Authenticate(mfaRequestCredential);
                });

                // This token is the request's own abort token. If the client disconnected, the
                // status is forced to a failure, so `SignIn` does not complete the login.
                if (cancellationToken.IsCancellationRequested)
                {
                    authenticationResponse.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                }

                // A status carrying `MFA_WaitingUserAction` means the user still has to act, for
                // example type the sent code; the client keeps the MFA dialog open.
                if (VGAuthenticationStatus.MFA_WaitingUserAction == (authenticationResponse.Status & VGAuthenticationStatus.MFA_WaitingUserAction))
                {
                    return new JsonResult(new
                    {
                        success = true,
                        IsMFAAuthenticationRequired = true,
                    });
                }

                // After MFA the target is always Home/Index; any return URL from the first step is
                // not carried over.
                var returnUrl = _urlHelper.Action("Index", "Home");

                // The username comes from the authenticated identity, because this request does
                // not post it; `SignIn` uses it for the remember-me cookie.
                return SignIn(authenticationResponse, authenticationResponse.Identity.Name, returnUrl, rememberMe, authenticationMode);
            }
            catch (Exception ex)
            {
                // Every error, including the status errors `SignIn` throws, becomes a 400 with the
                // exception message.
                VGTrace.TraceException(ex);
                return BadRequest(new { ErrorMessages = ex.Message });
            }
        }

        /// <summary>
        /// Verifies a typed MFA code for a pending request and signs in. No username is available
        /// here, so `SignIn` writes no remember-me cookie; it still deletes the cookie when
        /// `rememberMe` is false.
        /// </summary>
        public async Task<IActionResult> OnPostAuthenticateMFAOTP(Guid requestId,
            Guid mfaAvailableId,
            string secureCode,
            bool rememberMe,
            VGAuthenticationMode authenticationMode, 
            CancellationToken cancellationToken)
        {
            try
            {
                if (Guid.Empty == requestId) { throw new VGInvalidOperationException("Invalid Request Id"); }
                if (Guid.Empty == mfaAvailableId) { throw new VGInvalidOperationException("Invalid MFA Available Id"); }

                // Linked to the request's abort token, so a client disconnect cancels the source
                // handed to the runtime.
                CancellationTokenSource cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                VGMFACredentialRequest mfaRequestCredential = new VGMFACredentialRequest(requestId, mfaAvailableId);

                mfaRequestCredential.CancelTokenSource = cancellation;

                try
                {
                    // `SetOTP` validates the code; its argument errors are mapped to a plain
                    // "Invalid OTP" message below.
                    mfaRequestCredential.SetOTP(secureCode);
                }
                catch (ArgumentNullException)
                {
                    // `ArgumentNullException` derives from `ArgumentException`, so its catch has
                    // to come first; C# rejects a derived-type catch placed after its base type.
                    throw new VGInvalidOperationException("Invalid OTP");
                }
                catch (ArgumentException)
                {
                    throw new VGInvalidOperationException("Invalid OTP");
                }
                catch (Exception)
                {
                    // Other exceptions are rethrown unchanged, keeping their stack, and reach the
                    // outer catch.
                    throw;
                }

                VGAuthenticationResponse authenticationResponse = await Task.Run(() =>
                {
                    return _webconsoleManager.RuntimeV2.Authenticate(mfaRequestCredential);
                });

                // Checked after the call returns; a cancelled source turns whatever the runtime
                // answered into a failure.
                if (cancellation.IsCancellationRequested)
                {
                    authenticationResponse.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.MFA_FailedSendingRequest;
                }

                var returnUrl = _urlHelper.Action("Index", "Home");

                // A null username makes `SignIn` skip writing the remember-me cookie.
                return SignIn(authenticationResponse, null, returnUrl, rememberMe, authenticationMode);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return BadRequest(new { ErrorMessages = ex.Message });
            }
        }

        /// <summary>
        /// Builds two texts per factor: one for the choice list and one shown after selection. For
        /// example, a factor with mode X, transport Y and destination D yields "Send X on Y to D"
        /// and "Sent X on Y to D".
        /// </summary>
        private VGMFAAvailableExtension GetMFAAvailableList(VGMFAAvailable availableMFA)
        {
            string mfaOptionMessage;
            string mfaSelectedOptionMessage;

            // For the authenticator app nothing is delivered, so the option text comes from a
            // resource and the selected text reads "Enter {mode} from {transport}".
            if(availableMFA.TransportMode == VGMFATransportMode.MicrosoftAuthenticator)
            {
                mfaOptionMessage = VGWebConsoleResource.SendTOTPMicrosoftAuthenticator;
                mfaSelectedOptionMessage = $"Enter {availableMFA.AuthenticationMode} from {availableMFA.TransportMode}";
            }
            else
            {
                mfaOptionMessage = $"Send {availableMFA.AuthenticationMode} on {availableMFA.TransportMode} to {availableMFA.DestinationDisplay}";
                mfaSelectedOptionMessage = $"Sent {availableMFA.AuthenticationMode} on {availableMFA.TransportMode} to {availableMFA.DestinationDisplay}";
            }
            return new VGMFAAvailableExtension(availableMFA)
            {
                MFAOptionMessage = mfaOptionMessage,
                MFASelectedOptionMessage = mfaSelectedOptionMessage,
            };
        }

        /// <summary>
        /// Turns the runtime's enrollment URL into a link the browser can follow. It substitutes
        /// the request id for the "&lt;%requestId%&gt;" placeholder and appends `returnUrl`
        /// pointing back at the current page.
        /// </summary>
        private string GenerateEnrollmentUrl(VGAuthenticationMFAEnrollmentRequest enrollRequest)
        {
            // `new Uri` needs an absolute URL; a relative enrollment URL throws
            // `UriFormatException` here.
            Uri enrollmentUriDecoded = new Uri(WebUtility.UrlDecode(enrollRequest.EnrollmentUrl));

            // `AbsoluteUri` percent-escapes characters such as '<' and '>', so a second decode
            // restores the literal placeholder before it is searched. `UrlDecode` also turns '+'
            // into a space.
            string authenticationEnrollmentUrl = WebUtility.UrlDecode(enrollmentUriDecoded.AbsoluteUri);

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // The search ignores case, but `Replace` matches the placeholder exactly as written.
            if (authenticationEnrollmentUrl.Contains("<%requestId%>", StringComparison.OrdinalIgnoreCase))
            {
                authenticationEnrollmentUrl = authenticationEnrollmentUrl.Replace("<%requestId%>", enrollRequest.Id.ToString());
            }

            // Rebuilt from scheme, host, path base and path only, so the query string of the
            // current request is not part of the return address.
            Uri currentRequestUri = new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}{Request.Path}");

            parameters.Add("returnUrl", currentRequestUri.AbsoluteUri);


            string paramUrl = string.Join('&', parameters.Select(q => q.Key + "=" + q.Value));


            // The whole URL is decoded once more before it is returned to the client.
            return WebUtility.UrlDecode(authenticationEnrollmentUrl + "?" + paramUrl);
        }

        /// <summary>
        /// Central evaluation of an authentication response. A success signs the user in, updates
        /// the remember-me cookie and the license cache, and returns JSON with the next URL. A
        /// failure either returns JSON asking for a password change or enrollment, or throws
        /// `VGInvalidOperationException` with a user-facing message. Any exception, including those
        /// thrown here, is passed to `VGTrace.TraceException`, and what that returns is thrown.
        /// </summary>
        private ActionResult SignIn(VGAuthenticationResponse response, string userName,
                                    string returnUrl, bool rememberMe,
                                    VGAuthenticationMode authenticationMode)
        {
            try
            {
                // Built up front because the grace-logon, expired-password and must-change
                // branches all return it. The username and the numeric mode are encrypted with
                // `EncryptUrlString`, and `returnUrl` is empty.
                string passwordChangeUrl = Url.Action("", System.Net.WebUtility.UrlDecode("Identity/Account/ChangePassword"), new { username = CommonShared.EncryptUrlString(userName), authenticationMode = CommonShared.EncryptUrlString(((int)authenticationMode).ToString()), returnUrl = "" });
                // Any "%2F" in the generated URL becomes "/", so the
                // Identity/Account/ChangePassword value appears as path segments.
                passwordChangeUrl = passwordChangeUrl.Replace("%2F", "/");

                // The remaining work depends only on the runtime's `IsFailed`; specific status
                // flags are examined afterwards.
                if (!response.IsFailed)
                {
                    // The forms sign-in happens before the cookie and cache steps, so later errors
                    // there do not undo it.
                    VGFormsAuthentication.SignIn(this._httpContextAccessor.HttpContext);
                    VGWebConsoleManager.RefreshVGMenu(_urlHelper, _sessionHelper, _gettingStartedManager);

                    try
                    {
                        // Remember-me rules: unticked deletes the cookie; ticked writes it, except
                        // for FormAuthenticationMD5 or a blank username. For example, Passwordless
                        // and "alice" store the encrypted "<int of Passwordless>|alice".
                        if (rememberMe)
                        {
                            if (authenticationMode != VGAuthenticationMode.FormAuthenticationMD5)
                            {
                                if (!string.IsNullOrWhiteSpace(userName))
                                {
                                    string data = String.Join("|", new[] { ((int)authenticationMode).ToString(), userName });

                                    // The expiry is `DateTime.MaxValue`, so the cookie is only
                                    // replaced or deleted by later logins.
                                    CommonShared.SetCookie(this._httpContextAccessor.HttpContext, VG_USERNAME_COOKIE, CommonShared.EncryptString(data), DateTime.MaxValue);
                                }
                            }
                        }
                        else
                        {
                            // Unticking remember-me on a successful login removes any earlier
                            // remembered name.
                            CommonShared.DeleteCookie(this._httpContextAccessor.HttpContext, VG_USERNAME_COOKIE);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Cookie failures are traced only; the login has already succeeded and is
                        // still reported.
                        VGTrace.TraceException(ex);
                    }

                    // Cache the vg licence

                    SetLicenseCache();

                    // A grace logon succeeds but asks the client to change the password. The
                    // enrollment URL replaces the return URL only when enrollment is also
                    // required, and `IsEnrollmentRequired` is sent as true in both cases.
                    if (response.Status.HasFlag(VGAuthenticationStatus.LastGraceLogon))
                    {
                        var newReturnUrl = returnUrl;

                        if (response.Status.HasFlag(VGAuthenticationStatus.MFA_EnrollmentRequired))
                        {
                            newReturnUrl = GenerateEnrollmentUrl(response.AuthenticationEnrollmentRequest);
                        }

                        return new JsonResult(new
                        {
                            success = true,
                            IsChangePasswordAfterLogin = true,
                            EnrollmentUrl = newReturnUrl,
                            PasswordChangeUrl = passwordChangeUrl,
                            IsEnrollmentRequired = true
                        });
                    }

                    // First-login detection runs only in Domain Administration mode, and only
                    // after the success branches above.
                    if (_settings.Value.VGMode.HasFlag(VGMode.DomainAdministration))
                    {
                        // Three outcomes: `null` falls back to querying the applications, `false`
                        // sends the user to GettingStarted, and `true` continues to the normal
                        // return URL.
                        var isDBEmpty = _gettingStartedManager.HasApplicationCreated();

              var gettingStartedUrl = Url.Action("", "GettingStarted", new { param = "" });

              // With no stored answer, the applications are listed; if none exists besides the
              // console's own id, the login counts as a first login.
              if (!isDBEmpty.HasValue)
              {
                // if session is null means database  is also empty 
                if (!VGWebConsoleManager.Runtime.Application.GetAllApplications().Any(x => x.Id != VGCommonShared._VisualGuardConsoleId))
                {
                  return new JsonResult(new
                  {
                    success = true,
                    isFirstLogin = true,
                    returnUrl = gettingStartedUrl,
                  });
                }
              }
              else if (isDBEmpty.Value == false)
              {
                return new JsonResult(new
                {
                  success = true,
                  isFirstLogin = true,
                  returnUrl = gettingStartedUrl,
                });
              }
            }

                    // Ordinary success: the client navigates to `returnUrl`.
                    return new JsonResult(new
                    {
                        success = true,
                        returnUrl
                    });
                }
                else
                {
                    // Default failure text; it is thrown at the end unless an earlier branch
                    // returns or throws first.
                    string failedAttemptMessage = VGWebConsoleResource.InvalidUser;

                    // The checks below run in order and the first matching flag wins. For example,
                    // a status carrying both `UserNotFound` and `UserAccountLocked` yields the
                    // invalid-account message, because `UserNotFound` is tested first. An expired
                    // or invalid password returns JSON asking for a change, although the user is
                    // not signed in.
                    VGAuthenticationStatus status = response.Status;
                    //UAC
                    if (status.HasFlag(VGAuthenticationStatus.PasswordExpired) ||
                        status.HasFlag(VGAuthenticationStatus.PasswordDoesNotPassValidation))
                    {
                        return new JsonResult(new
                        {
                            success = true,
                            IsChangePasswordAfterLogin = true,
                            PasswordChangeUrl = passwordChangeUrl
                        });

                    }
                    else if (VGAuthenticationStatus.MustChangePasswordAtNextLogon == (status & VGAuthenticationStatus.MustChangePasswordAtNextLogon))
                    {
                        // Handled like the grace logon: the client is told to change the password,
                        // with an enrollment URL replacing the return URL only when enrollment is
                        // also required.
                        var newReturnUrl = returnUrl;

                        if (VGAuthenticationStatus.MFA_EnrollmentRequired == (status & VGAuthenticationStatus.MFA_EnrollmentRequired))
                        {
                            newReturnUrl = GenerateEnrollmentUrl(response.AuthenticationEnrollmentRequest);
                        }
                        return new JsonResult(new
                        {
                            success = true,
                            IsChangePasswordAfterLogin = true,
                            EnrollmentUrl = newReturnUrl,
                            PasswordChangeUrl = passwordChangeUrl,
                            IsEnrollmentRequired = true
                        });
                    }
                    else if (VGAuthenticationStatus.MFA_EnrollmentRequired == (status & VGAuthenticationStatus.MFA_EnrollmentRequired))
                    {
                        // Enrollment alone, without a password change, returns only the enrollment
                        // URL for the client to open.
                        string enrollmentUrl = GenerateEnrollmentUrl(response.AuthenticationEnrollmentRequest);

                        return new JsonResult(new
                        {
                            success = true,
                            IsEnrollmentRequired = true,
                            EnrollmentUrl = enrollmentUrl,
                        });
                    }
                    //MFA
                    else if (VGAuthenticationStatus.PasswordDoesNotMatch == (status & VGAuthenticationStatus.PasswordDoesNotMatch))
                    {
                        // From here on every matching status throws, so `OnPostAuthentication`
                        // answers with a 400 and the message.
                        throw new VGInvalidOperationException(VGWebConsoleResource.InvalidUser);
                    }
                    else if (VGAuthenticationStatus.ProcessCanceled == (status & VGAuthenticationStatus.ProcessCanceled))
                    {
                        throw new VGInvalidOperationException("Process Cancelled");
                    }
                    //Passwordless
                    else if (VGAuthenticationStatus.UserAccountNotYetAvailable == (status & VGAuthenticationStatus.UserAccountNotYetAvailable))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.UnAvailableAccount);
                    }
                    //AD
                    else if (VGAuthenticationStatus.UserNotFound == (status & VGAuthenticationStatus.UserNotFound))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.InValidAccount);
                    }
                    else if (VGAuthenticationStatus.UserNotAuthorized == (status & VGAuthenticationStatus.UserNotAuthorized))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.UnAuthorizedUser);
                    }
                    else if (VGAuthenticationStatus.UserAccountLocked == (status & VGAuthenticationStatus.UserAccountLocked))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.YourAccountIsLocked);
                    }
                    else if (VGAuthenticationStatus.NotApproved == (status & VGAuthenticationStatus.NotApproved))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.UnApprovedAccount);
                    }
                    else if (VGAuthenticationStatus.UserNotFoundInCustomStorage == (status & VGAuthenticationStatus.UserNotFoundInCustomStorage))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.UserNotFoundInCustomIdentityModule);
                    }
                    else if (status.HasFlag(VGAuthenticationStatus.SecureCodeDoesNotMatch))
                    {
                        // `HasFlag` and the masked comparison used above give the same result for
                        // these single flags.
                        throw new VGInvalidOperationException(VGWebConsoleResource.InvalidOTP);
                    }
                    else if (status.HasFlag(VGAuthenticationStatus.MFA_LinkTimeout))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.MFATimeOut);
                    }
                    else if (VGAuthenticationStatus.PasswordIsLocked == (status & VGAuthenticationStatus.PasswordIsLocked))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.AccountLockedOut);
                    }
                    else if (VGAuthenticationStatus.MFA_NotActivated == (status & VGAuthenticationStatus.MFA_NotActivated))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.UserAccountNotAuthorized);
                    }
                    else if (status.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.FailedToSendRequest);
                    }
                    //Passwordless
                    else if (VGAuthenticationStatus.MFA_AuthenticationRequired == (status & VGAuthenticationStatus.MFA_AuthenticationRequired))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.MFAUserNotFound);
                    }
                    else if (VGAuthenticationStatus.MFA_LinkTimeout == (status & VGAuthenticationStatus.MFA_LinkTimeout))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.MFALinkExpired);
                    }
                    else if (VGAuthenticationStatus.CustomProviderError == (status & VGAuthenticationStatus.CustomProviderError))
                    {
                        throw new VGInvalidOperationException("Error thrown from Provider");
                    }
                    else if (VGAuthenticationStatus.UserAccountMissingEmail == (status & VGAuthenticationStatus.UserAccountMissingEmail))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.NoEmailFound);
                    }

                    //V4
                    else if (status.HasFlag(VGAuthenticationStatus.PasswordWillBeLocked))
                    {
                        // A wrong password that will lock the account on the next failure appends
                        // a warning to the default text, for example InvalidUser followed by
                        // NextFailedLogonLockAccount.
                        failedAttemptMessage = failedAttemptMessage + " " + VGWebConsoleResource.NextFailedLogonLockAccount;
                    }
                    else if (status.HasFlag(VGAuthenticationStatus.UserAccountLocked))
                    {
                        failedAttemptMessage = failedAttemptMessage + " " + VGWebConsoleResource.YourAccountIsLocked;
                    }

                    // Reached when no branch above returned or threw; carries the default text
                    // plus any appended warning.
                    throw new VGInvalidOperationException(failedAttemptMessage);
                }
            }
            catch (Exception ex)
            {
                // Success JSON results never reach this catch; only exceptions do, after being
                // traced.
                throw VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// Strict configuration lookup used by `OnGetExpirationTime`. It throws a distinct message
        /// when the module is missing, has no configuration manager, or returns an object that is
        /// not `VGMFAConfigurationInformation`.
        /// </summary>
        private VGMFAConfigurationInformation GetVGMFAConfigurationInformation()
        {
            try
            {
                VGIdentityModule module = _webconsoleManager.RuntimeV2.Module.GetMFAIdentityModule();

                if (module == null)
                {
                    throw new VGInvalidOperationException("Could not get MFA Module.");
                }

                if (!(module is VGIModuleConfigurationManager))
                {
                    throw new VGInvalidOperationException("Could not find Module Configuration.");
                }

                VGIModuleConfigurationObject configObject = (module as VGIModuleConfigurationManager).GetModuleConfigurationObject();

                // The `is` check makes the `as` cast below non-null.
                if (!(configObject is VGMFAConfigurationInformation)) { throw new VGInvalidOperationException("Could not find MFA Module Configuration."); }

                return configObject as VGMFAConfigurationInformation;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the passwordless MFA choices from the module configuration, with fixed ids 1 to 4
        /// for SMS OTP, email OTP, SMS link and email link, and caches the list for a day under
        /// "PasswordlessModes". Without a configurable module, it returns an empty model and caches
        /// nothing.
        /// </summary>
        private PasswordlessAuthInputModel GetLoadMFAIdentityModule()
        {
            try
            {
                var passwordlessInput = new PasswordlessAuthInputModel();
                VGIdentityModule module = _webconsoleManager.RuntimeV2.Module.GetMFAIdentityModule();

                if (module != null && module is VGIModuleConfigurationManager)
                {
                    var configManager = (VGIModuleConfigurationManager)module;
                    if (configManager != null)
                    {
                        // A direct cast, so a configuration object of another type throws
                        // `InvalidCastException`, which is traced and rethrown.
                        var config = (VGMFAConfigurationInformation)configManager.GetModuleConfigurationObject();
                        // Formatted as minutes and seconds, so 90 seconds gives "01:30"; the
                        // format has no hours field.
                        string otpExpirationTime = new TimeSpan(0, 0, config.OTPExpirationTime).ToString(@"mm\:ss");
                        string linkExpirationTime = new TimeSpan(0, 0, config.LinkExpirationTime).ToString(@"mm\:ss");

                        if (config.IsSMSOTPSupported)
                        {
                            passwordlessInput.MFAModes.Add(new PasswordlessAuthenticationModeModel
                            {
                                Id = 1,
                                Name = "OTP via SMS"
                            });
                            // Both OTP options set the same expiration text, so it is filled if
                            // either is supported.
                            passwordlessInput.OTPExpirationTime = otpExpirationTime;
                        }
                        if (config.IsEmailOTPSupported)
                        {
                            passwordlessInput.MFAModes.Add(new PasswordlessAuthenticationModeModel
                            {
                                Id = 2,
                                Name = "OTP via Email"
                            });
                            passwordlessInput.OTPExpirationTime = otpExpirationTime;
                        }
                        if (config.IsSMSLinkSupported)
                        {
                            passwordlessInput.MFAModes.Add(new PasswordlessAuthenticationModeModel
                            {
                                Id = 3,
                                Name = "Link via SMS"
                            });
                            // Both link options share `LinkExpirationTime` the same way.
                            passwordlessInput.LinkExpirationTime = linkExpirationTime;
                        }

                        if (config.IsEmailLinkSupported)
                        {
                            passwordlessInput.MFAModes.Add(new PasswordlessAuthenticationModeModel
                            {
                                Id = 4,
                                Name = "Link via Email"
                            });
                            passwordlessInput.LinkExpirationTime = linkExpirationTime;
                        }
                        // Stored after all four checks, so the cached list matches the returned
                        // model.
                        _webconsoleManager.RuntimeV2.Cache.Add<List<PasswordlessAuthenticationModeModel>>("PasswordlessModes", passwordlessInput.MFAModes, TimeSpan.FromDays(1));
                    }
                }
                return passwordlessInput;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Returns the source stored by `SetCancellationTokenCache` under "AUTH_" plus the key, or
        /// null when it is missing or has expired from the cache.
        /// </summary>
        private CancellationTokenSource GetCancellationTokenCache(string cacheKey)
        {
            try
            {
                CancellationTokenSource cancellationTokenSource;

                if (!_webconsoleManager.RuntimeV2.Cache.TryGet<CancellationTokenSource>("AUTH_" + cacheKey, out cancellationTokenSource))
                {
                    return null;
                }

                return cancellationTokenSource;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Removes the cached source if present; a missing key is not an error.
        /// </summary>
        private void DeleteCancellationTokenCache(string cacheKey)
        {
            CancellationTokenSource cancellationTokenSource;

            if (_webconsoleManager.RuntimeV2.Cache.TryGet<CancellationTokenSource>("AUTH_" + cacheKey, out cancellationTokenSource))
            {
                _webconsoleManager.RuntimeV2.Cache.Remove("AUTH_" + cacheKey);
            }
        }

        /// <summary>
        /// Creates a new cancellation source and caches it under "AUTH_" plus the key for
        /// `timeout`. The `out` parameter hands the same instance to the caller, who attaches it to
        /// the credential.
        /// </summary>
        private void SetCancellationTokenCache(string cacheKey, TimeSpan timeout, out CancellationTokenSource cancellation)
        {
            try
            {
                // An empty key would give the bare "AUTH_" entry, so it is rejected first.
                VGArgumentValidation.CheckForEmptyString(cacheKey, "cacheKey");
            
                // An existing entry under the key is removed before the new one is added.
                if (_webconsoleManager.RuntimeV2.Cache.TryGet<CancellationTokenSource>("AUTH_" + cacheKey, out cancellation))
                {
                    _webconsoleManager.RuntimeV2.Cache.Remove("AUTH_" + cacheKey);
                }

                cancellation = new CancellationTokenSource();

                _webconsoleManager.RuntimeV2.Cache.Add<CancellationTokenSource>("AUTH_" + cacheKey, cancellation, timeout);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// Cancels a pending passwordless step keyed by username. A cached source under "AUTH_"
        /// plus the username is cancelled and removed; otherwise a cancel request for the given
        /// mode goes to the runtime. Errors are traced, and the client always gets 200.
        /// </summary>
        public async Task<IActionResult> OnGetCancelMFA(int selectedMFAOption, string userName, CancellationToken cancellationToken)
        {
            try
            {
                var mFAMode = VGMFAMode.None;

                // Numeric text from an int always parses, even to an undefined value; `None` is
                // kept only as the fallback.
                if (!Enum.TryParse<VGMFAMode>(selectedMFAOption.ToString(), out mFAMode))
                {
                    mFAMode = VGMFAMode.None;
                }

                CancellationTokenSource cancellation;
                if (_webconsoleManager.RuntimeV2.Cache.TryGet<CancellationTokenSource>("AUTH_" + userName, out cancellation))
                {
                    cancellation.Cancel();
                    _webconsoleManager.RuntimeV2.Cache.Remove("AUTH_" + userName);
                }
                else
                {
                    // Used only when no cached source exists for the user, such as for OTP sends,
                    // which are not cached.
                    VGAuthenticationState result = await CancelMFA(mFAMode, userName, cancellationToken);

                    if (result.IsFailed)
                    {
                        // A failed cancel becomes an exception, but the catch below only traces
                        // it, so the response is still 200.
                        throw new VGInvalidOperationException(VGWebConsoleResource.UnAuthorizedUser);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            return new OkResult();
        }

        /// <summary>
        /// Sends a cancel action for a passwordless request. OTP flags take precedence over link
        /// flags, and a mode with neither leaves the credential's default action. A null `userName`
        /// throws at `Trim()`, which the caller traces.
        /// </summary>
        private async Task<VGAuthenticationState> CancelMFA(VGMFAMode mfaMode, string userName, CancellationToken cancellationToken)
        {
            VGPasswordLessCredential credential = new VGPasswordLessCredential(userName.Trim());
            credential.Username = userName.Trim();

            if (mfaMode.HasFlag(VGMFAMode.OTPViaSMS) || mfaMode.HasFlag(VGMFAMode.OTPViaEmail))
            {
                credential.Action = VGMFAAction.CancelOTP;
            }
            else if (mfaMode.HasFlag(VGMFAMode.LinkViaSMS) || mfaMode.HasFlag(VGMFAMode.LinkViaEmail))
            {
                credential.Action = VGMFAAction.CancelLink;
            }
            // Linked to the caller's request token, so an aborted HTTP request also cancels this
            // call.
            CancellationTokenSource cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            credential.CancelTokenSource = cancellation;

            VGTrace.WriteVerbose("Executing CancelSendOTP request. username: {0}", credential.Username);
            VGAuthenticationState state = _webconsoleManager.RuntimeV2.Authenticate(credential);
            VGTrace.WriteVerbose("OTPRequest ResultStatus : {0}", state.Status.ToString());

            return state;
        }

        /// <summary>
        /// Lenient configuration lookup: it throws only when the module is missing. It returns null
        /// when the module has no configuration manager; a configuration object of another type
        /// fails the cast and throws.
        /// </summary>
        private VGMFAConfigurationInformation GetMFAConfiguration()
        {
            try
            {
                VGIdentityModule module = _webconsoleManager.RuntimeV2.Module.GetMFAIdentityModule();

                if (module == null)
                {
                    throw new VGInvalidOperationException("Could not find MFA Module.");
                }

                if (module is VGIModuleConfigurationManager)
                {
                    var config = (VGIModuleConfigurationManager)module;

                    if (config != null)
                    {
                        return (VGMFAConfigurationInformation)config.GetModuleConfigurationObject();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return null;
        }

        /// <summary>
        /// Sends a passwordless link request. Email is chosen over SMS when both link flags are
        /// set; without either link flag, nothing is sent and null is returned.
        /// </summary>
        private async Task<VGAuthenticationResponse> LinkAuthentication(VGMFAMode mfaMode, string userName, CancellationToken cancellationToken)
        {
            try
            {
                VGAuthenticationResponse response = null;

                if (mfaMode.HasFlag(VGMFAMode.LinkViaEmail) || mfaMode.HasFlag(VGMFAMode.LinkViaSMS))
                {
                    VGMFATransportMode transportMode = VGMFATransportMode.None;
                    VGMFAAuthMode authMode = VGMFAAuthMode.None;

                    authMode = VGMFAAuthMode.Link;

                    if (mfaMode.HasFlag(VGMFAMode.LinkViaEmail))
                    {
                        transportMode = VGMFATransportMode.Email;
                    }
                    else if (mfaMode.HasFlag(VGMFAMode.LinkViaSMS))
                    {
                        transportMode = VGMFATransportMode.SMS;
                    }

                    VGPasswordLessCredential paswordLessCredential = new VGPasswordLessCredential(userName.Trim(), transportMode, authMode);
                    // Linked to the caller's token, so cancelling the request cancels the pending
                    // link.
                    paswordLessCredential.CancelTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);

                    // Runs the synchronous runtime call on a thread-pool thread and awaits it.
                    response = await Task.Run(() =>
                    {
                        return _webconsoleManager.RuntimeV2.Authenticate(paswordLessCredential);
                    });
                }

                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the OTP or link expiration as "mm:ss" text for the client's countdown. For
        /// example, a `LinkExpirationTime` of 300 seconds gives "05:00". Errors are traced and
        /// rethrown rather than turned into a 400.
        /// </summary>
        public async Task<IActionResult> OnGetExpirationTime(int mfaAuthMode)
        {
            try
            {
                // Numeric text from an int always parses, so a value matching no member falls
                // through to the default branch of the switch.
                var hasAuthModeTryParse = Enum.TryParse<VGMFAAuthMode>(mfaAuthMode.ToString(), out var authModeValue);
                if (!hasAuthModeTryParse)
                {
                    authModeValue = VGMFAAuthMode.None;
                }

                if(authModeValue == VGMFAAuthMode.None)
                {
                    throw new VGInvalidOperationException("Invalid MFA Mode");
                }

                // Uses the strict lookup, so a missing or misconfigured MFA module surfaces as an
                // exception.
                VGMFAConfigurationInformation configObject = GetVGMFAConfigurationInformation();

                switch (authModeValue)
                {
                    case VGMFAAuthMode.OTP:
                        return new OkObjectResult(new TimeSpan(0, 0, configObject.OTPExpirationTime).ToString(@"mm\:ss"));
                    case VGMFAAuthMode.Link:
                        return new OkObjectResult(new TimeSpan(0, 0, configObject.LinkExpirationTime).ToString(@"mm\:ss"));
                    case VGMFAAuthMode.None:
                    default:
                        throw new VGInvalidOperationException("Invalid MFA Mode");
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// Fills "VGLC" in the memory cache with an expiry flag, the license type and days to
        /// expiry, unless the key is already present. Errors are only traced, so a license problem
        /// never blocks the login.
        /// </summary>
        void SetLicenseCache()
        {
            try
            {
                VGLicenseModel cachedVGLicense = null;

                // Check if the key exists in the MemoryCache
                if (!_memoryCache.TryGetValue("VGLC", out cachedVGLicense))
                {
                    cachedVGLicense = new VGLicenseModel();

                    VGLicense license = VGWebConsoleManager.Runtime.License.GetLicense();
                    // The expiry check uses the server's UTC clock, while the day count below uses
                    // the storage time.
                    cachedVGLicense.HasExpired = license.IsLicenseExpired(DateTime.UtcNow);
                    cachedVGLicense.LicenseType = license.SerialNumberLicenseType;

                    if (license.IsLicenseExpirable)
                    {
                        DateTime storageTime = VGWebConsoleManager.Runtime.GetStorageTime();
                        // `TimeSpan.Days` keeps only whole days: 2 days and 23 hours gives 2, and
                        // a past end date gives a negative count.
                        cachedVGLicense.DaysToExpire = (license.EndOfLicense.Subtract(storageTime)).Days;
                    }
                    else
                    {
                        // `int.MaxValue` marks a license that does not expire.
                        cachedVGLicense.DaysToExpire = int.MaxValue;
                    }

                    // Store the value in the MemoryCache
                    _memoryCache.Set("VGLC", cachedVGLicense, TimeSpan.FromDays(1));
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// Cancels a pending MFA link started by `OnPostAuthenticateMFAV2` with the same request
        /// id. A missing or expired entry does nothing, and errors are traced, so the client always
        /// receives 200.
        /// </summary>
        public async Task<IActionResult> OnGetCancelMFAV2(string requestId, CancellationToken cancellationToken)
        {
            try
            {
                CancellationTokenSource cancellation = GetCancellationTokenCache(requestId);

                if (cancellation != null)
                {
                    cancellation.Cancel();
                    DeleteCancellationTokenCache(requestId);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            return new OkResult();
        }

        /// <summary>
        /// Sends a passwordless OTP for the given mode, choosing email over SMS when both OTP flags
        /// are set. A mode without OTP flags still sends a credential with transport and auth mode
        /// `None`.
        /// </summary>
        private VGAuthenticationResponse SendOtp(VGMFAMode mfaMode, string userName)
        {
            try
            {
                VGAuthenticationResponse resultStatus = null;
                VGMFATransportMode transportMode = VGMFATransportMode.None;
                VGMFAAuthMode authMode = VGMFAAuthMode.None;
                // A fresh source that is not cached or linked, so no cancel handler can reach it.
                CancellationTokenSource cancellation = new CancellationTokenSource();

                if (mfaMode.HasFlag(VGMFAMode.OTPViaSMS) || mfaMode.HasFlag(VGMFAMode.OTPViaEmail))
                {
                    authMode = VGMFAAuthMode.OTP;

                    if (mfaMode.HasFlag(VGMFAMode.OTPViaEmail))
                    {
                        transportMode = VGMFATransportMode.Email;
                    }
                    else if (mfaMode.HasFlag(VGMFAMode.OTPViaSMS))
                    {
                        transportMode = VGMFATransportMode.SMS;
                    }
                }

                VGPasswordLessCredential paswordLessCredential = new VGPasswordLessCredential(userName.Trim(), transportMode, authMode);
                paswordLessCredential.CancelTokenSource = cancellation;

                // Logs the username, action, transport and mode before the call, and the resulting
                // status after it.
                VGTrace.WriteVerbose("Executing SendOTP request. username: {0}, action: {1}, Transport Mode: {2}, AuthenticationMode: {3} ", paswordLessCredential.Username, paswordLessCredential.Action.ToString(), paswordLessCredential.TransportMode.ToString(), paswordLessCredential.AuthenticationMode.ToString());
                resultStatus = _webconsoleManager.RuntimeV2.Authenticate(paswordLessCredential);
                VGTrace.WriteVerbose("OTPRequest ResultStatus : {0}", resultStatus.Status.ToString());

                return resultStatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Methods
        #region Input Model

        /// <summary>
        /// Shared base for the login form models: the remember-me choice and the mode read back
        /// from the cookie.
        /// </summary>
        public class InputModel
        {
            [Display(Name = "Remember me?")]
            public bool RememberMe { get; set; }
            public VGAuthenticationMode AuthenticationMode { get; set; }
        }

        public class FormAuthInputModel : InputModel
        {
            public string Username { get; set; }
        }

        /// <summary>
        /// Model for the passwordless form. `[Required]` applies only when this model is validated.
        /// </summary>
        public class PasswordlessAuthInputModel : InputModel
        {
            [Required]
            public string Username { get; set; }
            /// <summary>
            /// Starts as an empty list, so callers can add modes without a null check.
            /// </summary>
            public List<PasswordlessAuthenticationModeModel> MFAModes { get; set; } = new List<PasswordlessAuthenticationModeModel>();
            public VGMFAMode MFAMode { get; set; }
            /// <summary>
            /// Both expiration texts stay empty until `GetLoadMFAIdentityModule` fills them in
            /// "mm:ss" form.
            /// </summary>
            public string OTPExpirationTime { get; set; } = string.Empty;
            public string LinkExpirationTime { get; set; } = string.Empty;
        }
        #endregion Input Model
    }
}
