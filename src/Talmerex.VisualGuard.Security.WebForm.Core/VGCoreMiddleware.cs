/*
 * Per request, this middleware makes sure a shared security runtime and its cookie cache options
 * are set up, then finds a VG token and loads the user's security from it, or falls back to an
 * anonymous session or Windows sign-in, and either lets the request continue or ends it with a
 * redirect or a 401. Invoke drives the flow: InitializeRuntime and InitializeConfig run first,
 * then BeginInvoke decides whether the next delegate is called. The static __runtime, syncRoot and
 * WriteErrorsInfo are shared by every instance and by the static helpers GetSecurityRuntime and
 * WriteCustomResponse. The constructor's Init must run before any request because it compiles the
 * excluded page patterns that CanExcludePath reads.
 */
namespace Talmerex.VisualGuard.Security.WebForm.Core
{
    using System;
    using System.Diagnostics;
    using System.Security.Claims;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Security;
    using Talmerex.VisualGuard.Security.Runtime;
    using Talmerex.VisualGuard.Security.Token;
    using System.Security.Principal;
    using System.IO;
    using System.Reflection;
    using System.Collections.Generic;
    using Microsoft.Extensions.DependencyInjection;
    using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
    using Microsoft.AspNetCore.Authentication;
    using System.Net;
    using System.Linq;
    using Microsoft.AspNetCore.Http.Extensions;
    using System.Text.RegularExpressions;
    using Microsoft.AspNetCore.Cors;

    public class VGCoreMiddleware
    {
        /// <summary>
        /// Lock shared by all instances: it guards the one-time creation of __runtime and the
        /// creation of per-request runtime copies in GetSecurityRuntime.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// The _next.
        /// </summary>
        private readonly RequestDelegate _next;

        /// <summary>
        /// The _settings
        /// </summary>
        private readonly VGWebConfiguration _settings;

        /// <summary>
        /// The _context accessor
        /// </summary>
        private readonly IHttpContextAccessor _contextAccessor;

        /// <summary>
        /// The _vg middleware behaviour
        /// </summary>
        private readonly VGCoreMiddlewareBehaviour _vgMiddlewareBehaviour;

        /// <summary>
        /// The _config is init
        /// </summary>
        private bool _configIsInit = false;

        /// <summary>
        /// The default runtime
        /// </summary>
        private static VGSecurityRuntime __runtime;

        /// <summary>
        /// The WriteErrorsInfo
        /// </summary>
        public static bool WriteErrorsInfo = false;

        ///<summary>
        ///Gets the name of the current class
        ///</summary>
        private static string ClassName
        {
            // Used as the class label in every VGTrace warning and verbose call below.
            get { return "VGCoreMiddleware"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGCoreMiddleware" /> class.
        /// </summary>
        /// <param name="next">The next delegate.</param>
        /// <param name="options">The options.</param>
        /// <param name="contextAccessor">The context accessor.</param>
        /// <param name="vgMiddlewareBehaviour">The vg middleware behaviour.</param>
        public VGCoreMiddleware(RequestDelegate next, VGWebConfiguration options, IHttpContextAccessor contextAccessor, VGCoreMiddlewareBehaviour vgMiddlewareBehaviour)
        {
            this._next = next;
            this._settings = options;
            this._contextAccessor = contextAccessor;
            // A VGDefaultBehaviour is not kept, so _vgMiddlewareBehaviour stays null and each
            // later "null != _vgMiddlewareBehaviour" check falls to the built-in path:
            // AutoLoginPage redirect or a plain 401.
            if (!(vgMiddlewareBehaviour is VGDefaultBehaviour))
            {
                this._vgMiddlewareBehaviour = vgMiddlewareBehaviour;
            }

            // The field is static, so the setting of the most recently constructed middleware is
            // the one every WriteCustomResponse call sees, whichever instance calls it.
            WriteErrorsInfo = this._settings.WriteErrorsInfo;

            // Runs once per middleware instance, at construction, before any request reaches
            // Invoke.
            Init();
        }

        /// <summary>
        /// Sets the default runtime.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        internal static void SetDefaultRuntime(VGSecurityRuntime runtime)
        {
            // Sets the shared runtime that GetSecurityRuntime copies for each request and that
            // AuthenticateWindowsIdentity and HasLoadByVGCookies test for Enabled.
            __runtime = runtime;
        }

        /// <summary>
        /// Initializes the runtime.
        /// </summary>
        /// <exception cref="Talmerex.VisualGuard.Security.Common.VGConfigurationException"></exception>
        private void InitializeRuntime()
        {
            // Double-checked locking: once the runtime is set, requests return here without taking
            // the lock.
            if (__runtime != null)
            {
                return;
            }

            lock (syncRoot)
            {
                // Second check inside the lock, so a thread that waited while another thread
                // finished setup does not configure the runtime a second time.
                if (__runtime != null)
                {
                    return;
                }

                VGSecurityRuntime runtime = VGSecurityManager.DefaultRuntime;

                // Check the configuration of the runtime.
                try
                {
                    // CheckContext(true) validates the runtime's configuration; its configuration
                    // exception is rethrown as a new one carrying only the message, so Invoke
                    // traces it and fails the request, and because __runtime is still null the
                    // next request tries again.
                    runtime.CheckContext(true);
                }
                catch (VGConfigurationException ex)
                {
                    throw new VGConfigurationException(ex.Message);
                }

                // Initialize the runtime
                SetDefaultRuntime(runtime);

                // Use the VGWebCoreRuntimeProvider to obtain a new VGSecurityRuntime.
                VGSecurityManager.AddRuntimeProvider(new VGWebCoreRuntimeProvider(_contextAccessor), 1000);
            }
        }

        /// <summary>
        /// Attaches the trace listener.
        /// </summary>
        /// <param name="traceLevel">The trace level.</param>
        internal static void AttachTraceListener(TraceLevel traceLevel)
        {
            // Off returns at once and leaves VGTrace.Level as it was, so no trace file is opened.
            if (traceLevel == TraceLevel.Off)
            {
                return;
            }

            VGTrace.Level = traceLevel;

            // A file listener is attached only when no default listener exists yet, so later
            // instances with tracing on reuse the first listener.
            if (VGTrace.Level != TraceLevel.Off && VGTrace.DefaultListener == null)
            {
                try
                {
                    // The trace file VGTraceOut.Txt sits in the folder of the entry assembly.
                    string traceFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "VGTraceOut.Txt"); ;

                    // Create a text writer trace listener which writes to the trace file.
                    TextWriterTraceListener listener;
                    // A missing file is created; an existing one is truncated to zero length, so
                    // each new listener starts an empty log, and FileShare.ReadWrite lets other
                    // processes open it while it is written.
                    if (!File.Exists(traceFileName))
                    {
                        listener = new TextWriterTraceListener(File.CreateText(traceFileName));
                    }
                    else
                    {
                        listener = new TextWriterTraceListener(new FileStream(traceFileName, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite));
                    }

                    // Set the listener as the default trace listener.
                    if (listener != null)
                    {
                        VGTrace.DefaultListener = listener;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure to open the file is traced at verbose level and swallowed, so
                    // startup continues without a file listener.
                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
                }
            }
        }

        private void Init()
        {
            // Each constructed instance adds its own handler; when the default runtime
            // initializes, the handler points its configuration file to the entry assembly folder.
            VGSecurityManager.RuntimeProvider.DefaultRuntimeInitializing += RuntimeProvider_DefaultRuntimeInitializing;

            // Init Excluded Extensions
            if (_settings.ExcludeExtensions == null)
            {
                // Null lists become empty ones so CanExcludePath and the Count test below need no
                // null checks.
                _settings.ExcludeExtensions = new List<string>();
            }

            // Init Excluded Pages
            if (_settings.ExcludePageUrls == null)
            {
                _settings.ExcludePageUrls = new List<string>();
            }

            if (null != _vgMiddlewareBehaviour)
            {
                // The context comes from the accessor at construction time, which outside a
                // request is null; Init is called before SetVGCoreMiddlewareBehaviour.
                _vgMiddlewareBehaviour.Init(_contextAccessor.HttpContext, _settings);

                _vgMiddlewareBehaviour.SetVGCoreMiddlewareBehaviour(_contextAccessor.HttpContext, _settings);
            }

            //Init RegexPages
            if (0 < _settings.ExcludePageUrls.Count)
            {
                // Each URL pattern is compiled case-insensitively and kept in ExcludePages;
                // patterns are not anchored unless written so, e.g. "account/login" matches
                // "/Account/Login?x=1" path "/Account/Login".
                RegexOptions options = RegexOptions.Compiled;
                options |= RegexOptions.IgnoreCase;
                Regex reg = null;

                foreach (string regExclude in _settings.ExcludePageUrls)
                {
                    reg = new Regex(regExclude, options) ;
                    _settings.ExcludePages.Add(reg);
                }

              }

            // Tracing is attached last, after the behaviour and the exclusion lists are set up.
            AttachTraceListener(_settings.TraceLevel);
        }

        /// <summary>
        /// Handles the DefaultRuntimeInitializing event of the RuntimeProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Talmerex.VisualGuard.Security.Runtime.VGSecurityInitializingEventArgs" /> instance containing the event data.</param>
        private void RuntimeProvider_DefaultRuntimeInitializing(object sender, VGSecurityInitializingEventArgs e)
        {
            try
            {
                // The configuration file becomes the entry assembly folder joined with the default
                // file name; any failure is traced and swallowed, leaving the runtime's previous
                // path.
                string startupPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

                e.Runtime.ConfigurationFile = Path.Combine(startupPath, VGSecurityManager.DefaultConfigurationFilename);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Initializes the config.
        /// </summary>
        private void InitializeConfig()
        {
            // The flag is per instance and is set only after InitializeAppConfig succeeds, so a
            // licence or cookie-domain error is raised again on every request until fixed.
            if (_configIsInit)
            {
                return;
            }

            InitializeAppConfig();

            _configIsInit = true;
        }

        /// <summary>
        /// Initializes the application configuration
        /// </summary>
        /// <exception cref="Talmerex.VisualGuard.Security.CraftSystem.Security.VGAdministrationException"></exception>
        /// <exception cref="System.InvalidOperationException">The lack web cookies parameters</exception>
        private void InitializeAppConfig()
        {
            try
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;

                // cache options
                if ((_settings.VGCookieConfig.DomainScope & VGDomainScope.WebSSO) == VGDomainScope.WebSSO)
                {
                    // The licence is checked before the domain, so an unlicensed Web SSO setup
                    // fails even when a cookie domain is given.
                    if (!runtime.Licence.AllowWebSSO)
                    {
                        throw new VGAdministrationException("Your license does not allow Web SSO.", VGAdministrationException.CodeError.FeatureNotLicensed);
                    }

                    // Web SSO needs an explicit cookie domain; an empty or null Domain is logged
                    // and stops initialization with InvalidOperationException.
                    if (string.IsNullOrEmpty(_settings.VGCookieConfig.Domain))
                    {
                        VGTrace.WriteWarning("DomainScope WebSSO can only be enabled by defining CookieDomain property in VGCookieConfig.", ClassName, "InitializeAppConfig");
                        throw new InvalidOperationException("DomainScope WebSSO can only be enabled by defining CookieDomain property in VGCookieConfig.");
                    }

                    runtime.Cache.WebCache.CanCreateWebSSOCookie = true;
                    runtime.Cache.WebCache.CookieDomain = _settings.VGCookieConfig.Domain;
                }

                if ((_settings.VGCookieConfig.DomainScope & VGDomainScope.WebSite) == VGDomainScope.WebSite)
                {
                    // This flag gates SetVGTokenCookie: without the WebSite bit no VGToken cookie
                    // is ever written.
                    runtime.Cache.WebCache.CanCreateWebsiteCookie = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Invokes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>Task of Middleware</returns>
        public async Task Invoke(HttpContext context)
        {
            try
            {
                // The runtime must exist first because InitializeAppConfig reads
                // VGSecurityManager.Runtime and its licence.
                InitializeRuntime();
                InitializeConfig();
                // False means the request was already answered (redirect, 401, sign-out) or the
                // runtime is disabled, so the next delegate is not called.
                if (!await BeginInvoke(context))
                {
                    return;
                }                
                await _next(context);
            }
            catch (Exception ex)
            {
                // Every exception is traced and then rethrown so the host's own error handling
                // still sees it.
                VGTrace.TraceException(ex);
                throw;
            }
        }

        /// <summary>
        /// Can the exclude path.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vgConfig">The vg configuration.</param>
        /// <returns>bool if can excluded otherwise false</returns>
        private bool CanExcludePath(HttpContext context, VGWebConfiguration vgConfig)
        {
            // Checks run in this order: listed extensions, any ".axd" extension, compiled page
            // patterns, then the custom behaviour.
            PathString path = context. Request.Path;
            // Path.GetExtension keeps the dot, e.g. "/css/site.css" gives ".css", so list entries
            // need the dot, and List.Contains compares strings case-sensitively.
            string extension = Path.GetExtension(path.Value);

            if (!string.IsNullOrEmpty(extension))
            {
                if (vgConfig.ExcludeExtensions.Contains(extension))
                {
                    return true;
                }

                // Any extension containing ".axd" is excluded whether or not it is listed.
                if (extension.Contains(".axd"))
                {
                    return true;
                }
            }
            
            // A path is excluded when any compiled pattern matches anywhere in it.
            if ( vgConfig.ExcludePages.Exists(X => X.IsMatch(path.Value) ))
            {
                return true;
            }


            // The behaviour is asked last; with no behaviour the path is not excluded.
            return _vgMiddlewareBehaviour != null && _vgMiddlewareBehaviour.CanExcludePath(context, vgConfig);
        }


        /// <summary>
        /// BeginInvoke operation
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>Task bool</returns>
        private async Task<bool> BeginInvoke(HttpContext context)
        {
            // Becomes true when a runtime principal exists or the path is excluded; only then is
            // the not-authenticated redirect skipped.
            bool skipAuthorization = false;

            // this solves all issues related to preflight when CORS is enabled
            if (context.Request.Method == "OPTIONS")
            {
                // OPTIONS requests pass with no token lookup, so CORS preflight reaches the next
                // delegate.
                return true;
            }

            // Test API paths bypass all checks only when EnableApiTest is on and a custom
            // behaviour is present.
            if (_settings.EnableApiTest && null != _vgMiddlewareBehaviour)
                if (_vgMiddlewareBehaviour.IsTestAPI(context.Request.Path))
                    return true;

            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            bool flagVGIdentityServer = false;
            // The claim-based token source is used when configured, or when a registered
            // authentication scheme's name matches the literal below, compared in lower case.
            if (_settings.IsUseIdentityServer)
            {
                flagVGIdentityServer = true;
            }
            else
            {
                // Scheme discovery runs only when an IAuthenticationService is registered; a
                // missing scheme provider yields an empty list and no match.
                var schemeProvider = context.RequestServices.GetService(typeof(IAuthenticationService)) as IAuthenticationService;
                if (null != schemeProvider)
                {
                    var serviceProvider = context.RequestServices.GetService<IAuthenticationSchemeProvider>();
                    var schemes = serviceProvider == null ? new List<AuthenticationScheme>() : (await serviceProvider.GetAllSchemesAsync()).ToList();
                    if (schemes.Find(x => x.Name.ToLower() == "visualguard.identityserver".ToLower()) != null)
                    {
                        flagVGIdentityServer = true;
                    }
                }
            }

            // VG Token Check....
            String token = null;
            if (flagVGIdentityServer)
            {
                // In this mode the token is only read from an authenticated user's claim whose
                // type equals the VGToken scope name, ignoring case.
                if (null != context.User && null != context.User.Identity && context.User.Identity.IsAuthenticated)
                {
                    if (context.User.HasClaim(x => x.Type.ToLower() == VGScopeType.VGToken.ToString().ToLower()))
                    {
                        var claim = context.User.Claims.FirstOrDefault(x =>  x.Type.ToLower() == VGScopeType.VGToken.ToString().ToLower());
                        if (null != claim)
                            token = claim.Value;
                    }
                }
            }
            else
            {
                try
                {
                    // GetVGToken already swallows its own errors and returns null; this catch is a
                    // second guard.
                    token = this.GetVGToken(context);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            // Authentication....
            if (string.IsNullOrEmpty(token))
            {
                // A disabled runtime ends the request with false and writes no response.
                if (!runtime.Enabled)
                {
                    return false;
                }
                
                // Anonymous Authentcation....
                if (runtime.Principal == null && runtime.IsAnonymousSessionSupported())
                {
                    try
                    {
                        runtime.LoadAnomymousSecurity();
                        // With UserImpersonate, context.User is replaced by a claims principal
                        // built on the runtime principal.
                        if (_settings.UserImpersonate)
                        {
                            context.User = new ClaimsPrincipal(runtime.Principal);
                        }

                        if (context != null && runtime.Principal != null)
                        {
                            try
                            {
                                 VGFormsAuthentication.SignIn(context, runtime.Principal, true);
                            }
                            catch (Exception ex)
                            {
                               
                                // A sign-in failure is logged and rethrown; it is not the
                                // swallowed exception type, so it reaches Invoke.
                                VGTrace.WriteLineIf(true, "Exception in LoadAnomymousSecurity() !");

                                throw;
                            }
                        }
                    }
                    catch (VGAnonymousSessionNotAllowedException)
                    {
                    }
                }

                // VG Windows Authentication....
                if (!flagVGIdentityServer)
                {
                    // Windows sign-in runs only outside the claim-based mode, only for
                    // Authentication.Windows exactly (Mixed does not enter), and only when the
                    // runtime supports Windows mode and context.User is a WindowsPrincipal.
                    if (_settings.Authentication == Authentication.Windows)
                    {
                        if (runtime.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Windows) &&
                            context.User != null &&
                            context.User is WindowsPrincipal)
                        {
                            try
                            {
                                if (context.User.Identity is WindowsIdentity)
                                {
                                    var identity = (WindowsIdentity)context.User.Identity;
                                   
                                    this.AuthenticateWindowsIdentity(context, identity);
                                }
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                                throw;
                            }
                        }
                    }
                }
            }
            else
            {
                // With a token, security is loaded from it; a failure ends the request with a
                // sign-out only in the claim-based mode, otherwise it falls through to the checks
                // below.
                VGToken vgToken = new VGToken(token);
                // Authorization / Load user security....
                VGAuthorizationState state = this.LoadSecurity(context, vgToken);
                if (state.Status.HasFlag(VGAuthorizationStatus.Failure) & flagVGIdentityServer)
                {
                    await context.SignOutAsync();
                    return false;
                }
            }

            // Check Skip (Check Excluded)
            if (!skipAuthorization && null != runtime.Principal)
            {
                // Any loaded runtime principal, anonymous ones included, skips the
                // not-authenticated branch below even if context.User itself is not authenticated.
                skipAuthorization = true;
            }

            // During login and other pages, authentication is skipped.          
            if (!skipAuthorization && this.CanExcludePath(context,  this._settings))
            {
                // Exclusions are consulted only when no principal is loaded, e.g. so the login
                // page can be reached before signing in.
                skipAuthorization = true;
            }

            // If not authenticated...
            if (context.User == null || context.User.Identity == null || !context.User.Identity.IsAuthenticated || runtime.Principal == null)
            {
                if (!skipAuthorization)
                {
                    /*.................. Check the behaviour ...........*/
                    if (null != _vgMiddlewareBehaviour)
                    {
                        // A custom behaviour decides the redirect itself; when it returns false
                        // the request ends here.
                        if (!_vgMiddlewareBehaviour.ProcessRedirection(context, this._settings))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Redirect On Auto Login Site.
                        if (_settings.AutoLoginPage)
                        {
                            // An empty LoginUrl falls back to "/Identity/Account/Login"; the
                            // redirect sets a Location header, and for an AJAX request the status
                            // is then changed from 302 to 401.
                            string loginUrl = _settings.LoginUrl;
                            if (string.IsNullOrEmpty(loginUrl))
                                loginUrl = new PathString("/Identity/Account/Login");

                            string redirect = context.GetLoginPage(loginUrl, null);
                            context.Response.Redirect(redirect);
                            if (IsAjax(context.Request))
                            {
                                context.Response.StatusCode = 401;
                            }

                            return false;
                        }
                        else
                        {
                             // Without auto login the request gets a 401, with an HTML body only
                             // when WriteErrorsInfo is on.
                             WriteCustomResponse(context, "VGCoreMiddleWare.BeginInvoke", "AutoLoginPage.False", 401);
                            return false;
                        }
                    }
                    /*.......................... Behaviour End ........*/
                }
            }
            // True makes Invoke pass the request to the next delegate.
            return true;
        }
        /// <summary>
        /// Determines whether this  is ajax.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref=" System.ArgumentNullException">request</exception>
        private bool IsAjax(HttpRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("Request object is Null.");

            // A request counts as AJAX only when X-Requested-With holds exactly "XMLHttpRequest",
            // compared case-sensitively.
            return request.Headers != null && request.Headers.ContainsKey("X-Requested-With") && request.Headers["X-Requested-With"] == "XMLHttpRequest";
        }

        /// <summary>
        /// Gets the details token.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>VGTokenDetailsInformation</returns>
        private VGTokenDetailsInformation GetDetailsToken(HttpContext context)
        {
            try
            {
                IPAddress remoteAdd = context.Connection.RemoteIpAddress;
                var localIP = context.Connection.LocalIpAddress.ToString();
                var remoteIP = remoteAdd.ToString();
            
                VGTokenDetailsInformation sendedInformation = new VGTokenDetailsInformation(VGSecurityManager.Runtime.ApplicationId
                    , localIP, string.Empty, remoteIP);
                sendedInformation.FromInformation = UriHelper.GetDisplayUrl(context.Request) + Environment.NewLine;
                sendedInformation.FromInformation += context.Request.Headers["User-Agent"].ToString();
                return sendedInformation;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Authenticates the user from the specified Windows identity.
        /// </summary>
        /// <param name="identity">The Windows identity.</param>
        private void AuthenticateWindowsIdentity(HttpContext context, WindowsIdentity identity)
        {
            // The shared default runtime is tested first; the per-request runtime is tested again
            // under its lock below.
            if (!__runtime.Enabled)
            {
                return;
            }

            VGSecurityRuntime runtime = VGSecurityManager.Runtime;

            // A VG token in the request takes precedence: when it loads successfully the Windows
            // identity is not used at all.
            if (this.HasLoadByVGCookies(context))
            {
                return;
            }
            
            // Runtime loading is serialized on the runtime's SyncRoot, and Enabled is rechecked
            // once the lock is held.
            lock (runtime.SyncRoot)
            {
                if (!runtime.Enabled)
                {
                    return;
                }

                if (!identity.IsAnonymous)
                {
                    VGWindowsIdentity vgWindowsIdentity = null;

                    // The identity is built from the Windows user SID when present; otherwise
                    // conversion from the identity's claims is attempted, and a conversion failure
                    // leaves it null.
                    if (null != identity.User)
                    {
                        vgWindowsIdentity = new VGWindowsIdentity(identity);
                    }
                    else
                    {
                        VGTrace.WriteWarning("The windowsIdentity.User is NULL.", ClassName, "AuthenticateWindowsIdentity");

                        if (identity.Claims is object)
                        {
                            // Second attempt... Attempt to get the VGWindowsIdentity from user claims...
                            // The user VGWindowsIdentity is in the VG claim...
                            // https://identityserver4.readthedocs.io/en/latest/topics/windows.html#transforming-windows-groups-into-claims
                            try
                            {
                                VGTrace.WriteVerbose("Attempt 1: Getting VG windows identity from windowsIdentity.Claims", ClassName, "AuthenticateWindowsIdentity");
                                vgWindowsIdentity = VGWindowsIdentity.ConvertClaims(identity.Claims);
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }
                        }
                    }

                    if (vgWindowsIdentity is object)
                    {
                        // Check if the user is autheticate and double-checks that the runtime was not initialized by another ...
                        VGAuthorizationState st = runtime.LoadSecurity(vgWindowsIdentity, this.GetDetailsToken(context), null);

                        if (st.IsFailed)
                        {
                            // Windows authentication must work to access to the Forbidden Redirection.
                            if (!st.IsVersionNotCompatible && runtime.IsAnonymousSessionSupported())
                            {
                                runtime.LoadAnomymousSecurity(identity);
                            }
                        }
                        else
                        {
                            VGFormsAuthentication.SignIn(context);
                        }

                    }
                    else
                    {
                        VGTrace.WriteVerbose("vgWindowsIdentity is NULL. Could not load the security.", ClassName, "AuthenticateWindowsIdentity");
                    }
                }
                else if (runtime.IsAnonymousSessionSupported())
                {
                    // An anonymous Windows identity gets a plain anonymous session when supported.
                    runtime.LoadAnomymousSecurity();
                }
                // If user not authenticate, exit...        
                if (runtime.Principal == null)
                {
                    // With no principal after all attempts a 401 is written and context.User is
                    // left unchanged.
                    VGTrace.WriteVerbose("runtime.principal is NULL", ClassName, "AuthenticateWindowsIdentity");

                     WriteCustomResponse(context, "VGAuthenticateWindowsIdentity", "AuthenticateWindowsIdentity Failed, RuntimePrincipal NULL", 401);
                    
                    return;
                }

                // The claims principal is swapped in only after a principal was loaded.
                if (_settings.UserImpersonate)
                {
                    context.User = new ClaimsPrincipal(runtime.Principal);
                }
            }
        }

        private bool HasLoadByVGCookies(HttpContext context)
        {
            // Returns true only when a token is found through GetVGToken, the runtime is enabled,
            // and the resulting authorization state is not failed.
            if (!__runtime.Enabled)
            {
                return false;
            }
            string token = null;
            try
            {
                token = this.GetVGToken(context);
            }
            catch (System.Exception ex)
            {
                // Dans ce cas token == null
            }

            if (!string.IsNullOrEmpty(token))
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                if (!runtime.Enabled)
                {
                    return false;
                }

                lock (runtime.SyncRoot)
                {
                    // The token is wrapped in a VGTokenIdentity and loaded under the runtime lock;
                    // the cookie is refreshed only when a principal results.
                    VGTokenIdentity ti = new VGTokenIdentity(new VGToken(token));
                    runtime.LoadSecurity(ti, this.GetDetailsToken(context), null);
                    if (null != runtime.Principal)
                    {
                        this.SetVGTokenCookie(context, runtime);
                        if (_settings.UserImpersonate)
                        {
                            context.User = new ClaimsPrincipal(runtime.Principal);
                        }
                    }
                }

                // The state is read from the runtime after loading, so a failed load returns false
                // and lets the Windows path continue.
                return !runtime.AuthorizationState.IsFailed;
            }
            return false;
        }

        /// <summary>
        /// Loads the security.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="token">The token.</param>
        private VGAuthorizationState LoadSecurity(HttpContext context, VGToken token)
        {
            // Null context, token or runtime each throw through VGArgumentValidation before any
            // work.
            VGArgumentValidation.CheckForNullReference(context, "context");
            VGArgumentValidation.CheckForNullReference(token, "token");
            
            // Get the runtime.
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");

            if (!runtime.Enabled)
            {
                // A disabled runtime reports Failure, which in the claim-based mode makes
                // BeginInvoke sign out.
                return new VGAuthorizationState(VGAuthorizationStatus.Failure);
            }

            ////
            //// Check if the token given in the cache request is not generated  by a different application (ex: in localhost)
            //// When CORS is activated, the "Referer" is present in the request Header.
            if ((null !=  context.Request) && context.Request.Headers.ContainsKey("Referer"))
            {
                // If the Referer cannot be parsed, or its host or port differs from the request's,
                // the token's cached authorization entry is removed so LoadSecurity does not use
                // it; e.g. request on app:443 with Referer localhost:5000 drops it, while scheme
                // and path are not compared.
                string refererUrl = context.Request.Headers["Referer"].ToString();
                UriBuilder senderUrl = new UriBuilder(UriHelper.GetDisplayUrl(context.Request));
                UriBuilder refererURLB = null;
                try
                {
                    refererURLB = new UriBuilder(refererUrl);
                }
                catch (UriFormatException)
                {
                    runtime.Cache.AuthorizationCache.Remove(token.Data);
                }
                if ((null != senderUrl)  && (null != refererURLB))
                {
                    var senderUri = senderUrl.Uri;
                    var refererUri = refererURLB.Uri;
                    if ((!senderUri.Host.Equals(refererUri.Host)) || (!senderUri.Port.Equals(refererUri.Port)))
                        runtime.Cache.AuthorizationCache.Remove(token.Data);
                }
            }
            lock (runtime.SyncRoot)
            {
                // Under the lock: success with a principal refreshes the VGToken cookie, success
                // without a principal calls SignIn, and any failure signs the user out.
                VGAuthorizationState state = runtime.LoadSecurity(token);
                if (_settings.UserImpersonate && (runtime.Principal != null))
                {
                    context.User = new ClaimsPrincipal(runtime.Principal);
                }

                if (!state.IsFailed)
                {
                    if (null != runtime.Principal)
                    {
                        this.SetVGTokenCookie(context, runtime);
                    }
                    else
                    {
                        VGFormsAuthentication.SignIn(context);
                    }
                }
                else
                {
                    VGFormsAuthentication.SignOut(context);
                }

                return state;
            }
        }

        /// <summary>
        /// Sets the VG token cookie.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="runtime">The runtime.</param>
        internal void SetVGTokenCookie(HttpContext context, VGSecurityRuntime runtime)
        {
            // Only the WebSite domain scope allows the cookie, as set in InitializeAppConfig.
            if (!runtime.Cache.WebCache.CanCreateWebsiteCookie)
            {
                return;
            }
            // Get the VG Token cookie.
            var cookie = context.Request.Cookies["VGToken"];

            // Set the creation time.
            DateTime azureTime =  DateTime.UtcNow;
            // The cookie lasts half the token duration from now in UTC, e.g. a 20-minute duration
            // gives a cookie expiring in 10 minutes.
            var data = runtime.Cache.VGTokenDuration;
            DateTime maxAge = azureTime.Add(new TimeSpan(data.Ticks/2));

            // The cookie holds the principal's token data; Secure limits it to HTTPS, HttpOnly
            // hides it from scripts, and Lax still sends it on top-level navigation from other
            // sites.
            context.Response.Cookies.Append("VGToken", runtime.Principal.Token.Data, new CookieOptions()
            {
                Expires = maxAge,
                Secure = true,
                HttpOnly = true,
                SameSite = SameSiteMode.Lax
            });
        }

        /// <summary>
        /// Gets the VG token from the request.
        /// </summary>
        /// <param name="context">context</param>
        /// <returns>string.</returns>
        private string GetVGToken(HttpContext context)
        {
            try
            {
                // Sources are tried in order header, cookie, query string, form; the first
                // non-empty value wins, and any exception yields null.
                string vgToken = null;

                  vgToken = context.TryGetTokenFromHeader();
                if (!string.IsNullOrEmpty(vgToken))
                {
                    return vgToken;
                }

                vgToken = context.TryGetTokenFromCookie();
                if (!string.IsNullOrEmpty(vgToken))
                {
                    return vgToken;
                }

                vgToken = context.TryGetTokenFromGetMethod();
                if (!string.IsNullOrEmpty(vgToken))
                {
                    return vgToken;
                }

                vgToken = context.TryGetTokenFromPostMethod();
                if (!string.IsNullOrEmpty(vgToken))
                {
                    return vgToken;
                }

            }
            catch (Exception )
            {
            }

            return null;
        }

        /// <summary>
        /// Get VGRuntime
        /// </summary>
        /// <param name="context"></param>
        /// <returns>VGSecurityRuntime</returns>
        public static VGSecurityRuntime GetSecurityRuntime(HttpContext context)
        {
            // Without a context the shared runtime itself is returned; with one, the first call in
            // a request stores a copy of it in context.Items under "#VGRUNTIME#" and later calls
            // in that request reuse the copy.
            if (null == context)
            {
                return __runtime;
            }
            VGSecurityRuntime runtime = VGCoreMiddleware.GetSecurityRuntimeInContext( context);
            if (null == runtime)
            {
                lock(syncRoot)
                {
                    runtime = new VGSecurityRuntime(__runtime);
                    context.Items["#VGRUNTIME#"] = runtime;
                }
            }
            return runtime;
        }

        /// <summary>
        /// Get VGRuntime in context
        /// </summary>
        /// <param name="context"></param>
        /// <returns>VGSecurityRuntime</returns>
        internal static VGSecurityRuntime GetSecurityRuntimeInContext(HttpContext context)
        {
            // Null when the item is absent or holds another type.
            return context.Items["#VGRUNTIME#"] as VGSecurityRuntime;
        }

        /// <summary>
        /// Writes the custom response.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="statusCode">The status code.</param>
        public static void WriteCustomResponse(HttpContext context, string title, string message, int statusCode = 200)
        {
            // The status code is set before the checks, so it applies even when no body is
            // written.
            context.Response.StatusCode = statusCode;
 
            try
            {
                // A body is written only when WriteErrorsInfo is on and the response has not
                // started; title and message are inserted into the HTML as given.
                if (!WriteErrorsInfo)
                {
                    return;
                }

                if (context.Response.HasStarted)
                {
                    return;
                }
                context.Response.ContentType = "text/html";               
                // The method is synchronous, so each write is awaited by blocking; any write error
                // is logged as a warning and not rethrown.
                context.Response.WriteAsync("<html lang=\"en\"><body>\r\n").GetAwaiter().GetResult();
                context.Response.WriteAsync(String.Format("<h2>Code: {0} <br/>", statusCode.ToString())).GetAwaiter().GetResult();
                context.Response.WriteAsync(String.Format("<h2>Title: {0} <br/>", title)).GetAwaiter().GetResult();
                context.Response.WriteAsync(String.Format("<h2>Message: {0} <br/>", message)).GetAwaiter().GetResult();
                context.Response.WriteAsync("</body></html>\r\n").GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                VGTrace.WriteWarning("VGCoreMiddleware.WriteCustomResponse >" + ex.Message, ClassName, "WriteCustomResponse");
            }
        }
    }
}
