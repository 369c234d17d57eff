/*
 * Plugs a security runtime into the ASP.NET request pipeline. Init subscribes to the Authenticate
 * events of the built-in authentication modules, to the role manager's GetRoles event, and to
 * PostAuthenticateRequest, PreRequestHandlerExecute and EndRequest. Most handlers first call
 * Initialize, which lazily builds one process-wide runtime under a lock, and InitializeConfig then
 * copies the web configuration into that runtime's web cache. On each request a token is looked up
 * in the query string, form, cookies or identity claims and used to load security; without one,
 * Windows or anonymous identities are tried. A request that is still unauthenticated is sent to a
 * login page or web portal, or rejected with 401, unless its extension or path is excluded.
 * Handlers attach OnPermissionsLoading and OnSecurityLoaded only around each load call, so the
 * module's own events are relayed and the role cookie is written.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.UI;

using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Cache.SubCache;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.SecurityModule.SecurityIntercepter;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.WebForm.Tool;

namespace Talmerex.VisualGuard.Security.WebForm
{
	/// <summary>
	/// ASP.NET Security Module of VisualGuard 6.
	/// </summary>
	[AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
	public sealed class VGHttpModule : IHttpModule
	{
		#region Fields

		/// <summary>
		/// Process-wide runtime shared by every module instance and every request. It stays null
		/// until Initialize succeeds or SetDefaultRuntime stores one, and most members below
		/// dereference it without a null check.
		/// </summary>
		private static VGSecurityRuntime __runtime = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VGHttpModule"/> class.
		/// </summary>
		public VGHttpModule()
		{
		}

		#endregion

		#region Public Properties

		#region ClassName

		/// <summary>
		/// Category name passed to the trace calls in this class.
		/// </summary>
		private static string ClassName
		{
			get { return "VGHttpModule"; }
		}

		#endregion

		#region HasDefaultRuntime

		/// <summary>
		/// True once Initialize or SetDefaultRuntime has stored a shared runtime.
		/// </summary>
		public static bool HasDefaultRuntime
		{
			get { return (null != __runtime); }
		}

		#endregion

		#region WebCache
		/// <summary>
		/// Null-safe route to the shared runtime's web cache. It returns null before Initialize has
		/// run or when the runtime has no cache. Callers such as CanAccessPage and
		/// AuthenticateFinaly dereference the result directly, so they rely on Initialize having
		/// already succeeded.
		/// </summary>
		private VGCraftWebCache WebCache
		{
			get
			{
				if (null == __runtime)
					return null;

				if (null == __runtime.Cache)
					return null;

				return __runtime.Cache.WebCache;
			}
		}
		#endregion

		#endregion

		#region Internal Methods

		#region SetDefaultRuntime

		/// <summary>
		/// Replaces the shared runtime without taking the lock. Once a runtime is stored here,
		/// Initialize returns at its first check. No configuration file is assigned, no Initialized
		/// event is raised, and no runtime provider or virtual path provider is registered for it.
		/// </summary>
		internal static void SetDefaultRuntime(VGSecurityRuntime runtime)
		{
			__runtime = runtime;
		}
		#endregion
		#region AttachTraceListener

		/// <summary>
		/// Installs a file trace listener only when tracing is on, no default listener exists yet
		/// and no debugger is attached. The file sits in the application root. An existing file is
		/// opened with Truncate, so each application start begins with an empty log. Any I/O
		/// failure, such as missing write rights, is traced at verbose level and otherwise ignored,
		/// and tracing continues without a file.
		/// </summary>
		internal static void AttachTraceListener()
		{
			if ((TraceLevel.Off != VGTrace.Level)
                && (null == VGTrace.DefaultListener) 
                && (false == Debugger.IsAttached))
			{
				try
				{
					var filePath = Path.Combine(HttpRuntime.AppDomainAppPath, "VGTraceOut.Txt");

					// A missing file is created through File.CreateText. An existing file is
					// reopened with FileShare.ReadWrite, so other processes can read it while the
					// listener holds it open.
					var writerTraceListener = !File.Exists(filePath)
						? new TextWriterTraceListener(File.CreateText(filePath))
						: new TextWriterTraceListener(new FileStream(filePath, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite));

					if (null != writerTraceListener)
						VGTrace.DefaultListener = writerTraceListener;
				}
				catch (Exception ex)
				{
					VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
				}
			}
		}
		#endregion

		#endregion

		#region Public Events

		#region Initialized

		/// <summary>
		/// Raised inside Initialize before the new runtime is validated, and only on the module
		/// instance that triggers initialization. A handler may replace the runtime through the
		/// event arguments' Runtime property; whatever it leaves there is what gets checked and
		/// shared.
		/// </summary>
		public event VGSecurityInitializedEventHandler Initialized;
		#endregion
		#region PermissionLoading

		/// <summary>
		/// Relayed from the runtime by OnPermissionsLoading, only during the load calls where this
		/// module has temporarily attached that handler.
		/// </summary>
		public event VGPermissionsLoadingEventHandler PermissionLoading;
		#endregion
		#region SecurityLoaded

		/// <summary>
		/// Relayed from the runtime by OnSecurityLoaded before that method writes the role cookie.
		/// </summary>
		public event VGSecurityLoadedEventHandler SecurityLoaded;
		#endregion

		#endregion

		#region Public Methods

		#region Init

		/// <summary>
		/// Inits the specified context.
		/// </summary>
		/// <param name="context">The http application.</param>
		public void Init(HttpApplication context)
		{
			// The listener is attached first, so that tracing from the rest of Init and from
			// Initialize can reach the file.
			AttachTraceListener();

			context.PreRequestHandlerExecute += new EventHandler(OnPreRequestHandlerExecute);
			context.EndRequest += new EventHandler(OnEndRequest);

			// Hooks whichever of the standard authentication modules are registered for this
			// application. Module types that are not listed here are left alone.
			for (int i = 0; i < context.Modules.Count; i++)
			{
				IHttpModule module = context.Modules[i];

				// Forms Authentication an Anonymous
				if (module is FormsAuthenticationModule)
				{
					((FormsAuthenticationModule)module).Authenticate += new FormsAuthenticationEventHandler(FormsAuthentication_OnAuthenticate);
				}
				// Windows Authentication
				else if (module is WindowsAuthenticationModule)
				{
					((WindowsAuthenticationModule)module).Authenticate += new WindowsAuthenticationEventHandler(WindowsAuthentication_OnAuthenticate);
				}
				// Default Authentication
				else if (module is DefaultAuthenticationModule)
				{
					// On the very first Init, WebCache is still null because Initialize runs later
					// in this method, so subscription is always attempted at least once. Later
					// module instances skip it once the cache has recorded
					// PlatformNotSupportedException.
					if ((null == WebCache)
						|| (false == WebCache.CheckedPlatformNotSupported))
					{
						var defaultModule = (DefaultAuthenticationModule)module;

						try
						{
							defaultModule.Authenticate += new DefaultAuthenticationEventHandler(DefaultAuthentication_OnAuthenticate);
						}
						catch (Exception ex)
						{
							// The flag is kept on this instance because the cache may not exist
							// yet. It is copied into the shared cache at the end of Init, once
							// Initialize has created the runtime.
							if (ex is PlatformNotSupportedException)
								hasCheckedPlatformNotSupported = true;

							VGTrace.TraceException(ex);
						}
					}
				}
				// Passport Authentication
				else if (module is PassportAuthenticationModule)
				{
					((PassportAuthenticationModule)module).Authenticate += new PassportAuthenticationEventHandler(PassportAuthentication_OnAuthenticate);
				}
				// Role manager
				else if (module is RoleManagerModule)
				{
					((RoleManagerModule)module).GetRoles += new RoleManagerEventHandler(RoleManagerModule_GetRoles);
				}
			}

			// PostAuthenticateRequest fires after every authentication module has run, so
			// AuthenticateFinaly sees the user those modules produced and takes the final
			// decision.
			context.PostAuthenticateRequest += new EventHandler(AuthenticateFinaly);

			// Initialize must come before InitializeConfig, because LoadInitializeConfig reads the
			// shared runtime's cache. If Initialize throws a configuration exception, Init fails
			// and the module is not usable.
			Initialize(this);
			InitializeConfig();

			// Records the platform failure in the shared cache only after Initialize has created
			// it. Other HttpApplication instances then skip the DefaultAuthenticationModule
			// subscription.
			if (null != WebCache
				&& hasCheckedPlatformNotSupported)
				WebCache.CheckedPlatformNotSupported = true;
		}

        #endregion
        #region CanAccessPage

        /// <summary>
        /// Returns true when the app-relative path matches any excluded-page pattern. For example,
        /// the pattern "^~/public/" built with IgnoreCase matches "~/Public/Help.aspx". The
        /// patterns are compiled in LoadInitializeConfig.
        /// </summary>
        internal bool CanAccessPage(HttpContext context)
		{
			var path = context.Request.AppRelativeCurrentExecutionFilePath;

			return WebCache.ExcludePages.Exists(X => X.IsMatch(path));
		}
		#endregion
		#region AccessingLoginPage
		/// <summary>
		/// Compares the request path with the resolved login URL, ignoring case and any query
		/// string. For example, "/app/Login.aspx?ReturnUrl=x" is cut to "/app/Login.aspx", which
		/// matches a request for "/app/login.aspx". An empty login URL, or one that cannot be
		/// resolved, returns false.
		/// </summary>
		internal bool AccessingLoginPage(HttpContext context, string loginUrl)
		{
			if (false == String.IsNullOrEmpty(loginUrl))
			{
				// We check the absolute path
				loginUrl = VGWebPath.GetCompleteLoginUrl(context, loginUrl);

				if (String.IsNullOrEmpty(loginUrl))
					return false;

				int pos = loginUrl.IndexOf('?');

				if (pos >= 0)
					loginUrl = loginUrl.Substring(0, pos);

				var requestPath = context.Request.Path;

				if (String.Equals(requestPath.ToUpperInvariant(), loginUrl.ToUpperInvariant()))
				{
					return true;
				}

				// t = %2fLogin.aspx
				if (loginUrl.IndexOf('%') >= 0)
				{
					// A percent-encoded login URL is also decoded, first with the default UTF-8
					// and then with the request's content encoding. For example,
					// "%2fapp%2fLogin.aspx" decodes to "/app/Login.aspx" and is compared again.
					var unescapedPath = HttpUtility.UrlDecode(loginUrl);

					if (String.Equals(requestPath.ToUpperInvariant(), unescapedPath.ToUpperInvariant()))
						return true;

					var utf8Path = HttpUtility.UrlDecode(loginUrl, context.Request.ContentEncoding);

					if (String.Equals(requestPath.ToUpperInvariant(), utf8Path.ToUpperInvariant()))
						return true;
				}
			}

			return false;
		}
		#endregion

		#endregion

		#region Private Properties

		#region RedirectionOnWebPortal

		/// <summary>
		/// Reads the shared cache directly, so this is only valid after Initialize and
		/// LoadInitializeConfig have run.
		/// </summary>
		private bool RedirectionOnWebPortal
		{
			get { return (__runtime.Cache.WebCache.RedirectionWebPortal); }
		}
		#endregion
		#region WebPortalUrl

		/// <summary>
		/// Portal address taken either from the repository's web portal or from the cookie
		/// configuration; see LoadInitializeConfig.
		/// </summary>
		private string WebPortalUrl
		{
			get { return (__runtime.Cache.WebCache.WebPortalUrl); }
		}
		#endregion

		#endregion

		#region Private Methods

		#region AuthenticateFinaly

		/// <summary>
		/// Final per-request step, run after all the authentication modules. In order, it sends a
		/// Windows negotiate challenge if needed, marks static resources to skip authorization, and
		/// loads security from a token, from a Windows principal or as an anonymous session. It
		/// then exempts the login page and excluded pages, and finally redirects or rejects any
		/// request that is still unauthenticated.
		/// </summary>
		private void AuthenticateFinaly(object source, EventArgs eventArgs)
		{
			var context = ((HttpApplication)source).Context;
			Initialize(this);
			var vgRuntime = VGSecurityManager.Runtime;

			try
			{
				// The challenge is sent only when the IIS Windows authentication module is
				// enabled, the URL contains the negotiate page marker and the cookie status is
				// still None. In that case a 401 with an NTLM header is returned and the status is
				// set, so the next request of the handshake does not challenge again.
				if (WebCache.IsWindowsModuleEnabled)
				{
					const string webPageForWindowAuth = "VGWindowsNegotiate";
					if (context.Request.Url.AbsoluteUri.Contains(webPageForWindowAuth)
						&& VGFormsAuthentication.HasCookieStatus(context, VGRequestStatus.None))
					{
						// if windows security is not proper activate
						if (null == context.User || null == vgRuntime.Principal)
						{
							context.Response.StatusCode = 401;
							context.Response.AddHeader("WWW-Authenticate", "NTLM");
							VGFormsAuthentication.AddVGStatus(context, VGRequestStatus.HasWindowsNegotiate);
							// Response.End ends the request by throwing ThreadAbortException. The
							// catch below traces it only at verbose level, and the runtime raises
							// it again when the catch ends, so the rest of this method does not
							// run.
							context.Response.End();
							return;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (ex is System.Threading.ThreadAbortException)
					VGTrace.WriteVerbose(ex.Message, ClassName, "AuthenticateFinaly");
				else
					VGTrace.TraceException(ex);
			}



			// Skip authorization of static resources!
			var path = context.Request.FilePath;
			// The extension starts at the last dot anywhere in the path. "/app/Scripts/site.js"
			// gives ".js", a path with no dot gives an empty extension, and "/v1.2/page" gives
			// ".2/page".
			var i = path.LastIndexOf('.');
			var extension = string.Empty;

			if (i > -1)
				extension = path.Substring(i);

			// Authorization is skipped for these extensions, but the method still goes on to load
			// security from any token the request carries.
			if (WebCache.UnSecureWebExtension.Contains(extension))
			{
				VGTrace.WriteVerbose("Authenticate SkipAuthorization=True", ClassName, "AuthenticateFinaly");
				context.SkipAuthorization = true;
			}

			// Load token
			var vgToken = string.Empty;

			// A token is read from the request only when no authenticated user exists yet. Already
			// authenticated users are checked instead for a token claim below.
			if (null == context.User || null == context.User.Identity || false == context.User.Identity.IsAuthenticated)
			{
				vgToken = GetVGToken(context);
			}

			if (string.IsNullOrEmpty(vgToken) && context != null && context.User != null && context.User.Identity != null)
			{
				var claimIdentity = context.User.Identity as ClaimsIdentity;
				if (null != claimIdentity && null != claimIdentity.Claims)
				{
					// The claim type is compared with the VGToken scope name, ignoring case, and
					// the first match wins.
					var claim = claimIdentity.Claims.FirstOrDefault(x => x.Type.ToLower() == VGScopeType.VGToken.ToString().ToLower());
					if (null != claim)
						vgToken = claim.Value;
				}
			}



			if (!String.IsNullOrEmpty(vgToken))
			{
				try
				{
					VGTrace.WriteVerbose("Find a VGToken.", ClassName, "AuthenticateFinaly");

					// Any failure while loading security from the token is traced and rethrown, so
					// the request fails instead of continuing anonymously.
					Authenticate(context, new VGToken(vgToken));
				}
				catch (Exception)
				{
					VGTrace.WriteLineIf(true, "Exception in Authenticate by Token !");
					throw;
				}
			}
			else
			{
				#region Not token
				// Without a token, a disabled runtime ends the method here, so none of the login
				// page, excluded page or redirect checks below apply.
				if (false == vgRuntime.Enabled)
					return;

                // To preserve compatibility with the Windows Identity, the login / password authentication of the controller VGWebForm
                // must be done in the Global.asax.
                if (null == vgRuntime.Principal && null != context.User && context.User is WindowsPrincipal)
                {
                    // Only a WindowsPrincipal whose identity is a WindowsIdentity, arriving while
                    // the runtime has no principal, is converted here.
                    WindowsPrincipal windowsPrincipal = (WindowsPrincipal)context.User;
                    if (windowsPrincipal.Identity is WindowsIdentity)
                    {
                        WindowsIdentity identity = (WindowsIdentity)windowsPrincipal.Identity;

                        // Create VGWindowsIdentity
                        VGWindowsIdentity vgWindowsIdentity = null;
                        if (null != identity.User)
                            vgWindowsIdentity = new VGWindowsIdentity(identity);
                        else
                        {
                            // An identity without a SID cannot be wrapped directly, so its claims
                            // are converted instead. If that conversion fails, the exception is
                            // traced and no security is loaded.
                            VGTrace.WriteWarning("The windowsIdentity.User is " + identity.Name + " without SID.", ClassName, "AuthenticateFinaly");
                            if (null != identity.Claims)
                            {
                                try
                                {
                                    VGTrace.WriteVerbose("Attempt 1: Getting VG windows identity from windowsIdentity.Claims", ClassName, "AuthenticateFinaly");
                                    vgWindowsIdentity = VGWindowsIdentity.ConvertClaims(identity.Claims);

                                }
                                catch (Exception exception)
                                {
                                    VGTrace.TraceException(exception);
                                }
                            }
                        }

                        if (null != vgWindowsIdentity)
                        {
                            // The previous principal is cleared before loading. The two handlers
                            // are attached only around LoadSecurity so they do not stay subscribed
                            // to the runtime after this call.
                            vgRuntime.SignOut();

                            vgRuntime.PermissionsLoading += OnPermissionsLoading;
                            vgRuntime.SecurityLoaded += OnSecurityLoaded;

                            var state = vgRuntime.LoadSecurity(vgWindowsIdentity, GetDetailsToken(context));

                            vgRuntime.PermissionsLoading -= OnPermissionsLoading;
                            vgRuntime.SecurityLoaded -= OnSecurityLoaded;

                            // UserImpersonate decides whether the request user becomes the runtime
                            // principal or keeps the Windows principal.
                            if (_vgWebConfig.UserImpersonate)
                                context.User = vgRuntime.Principal;

                            // Valid the login (create and initialise ticket, etc...)
                            if (false == state.IsFailed && null != context)
                                VGFormsAuthentication.SignIn(context, vgRuntime.Principal, true);
                        }
                        else
                            VGTrace.WriteVerbose("vgWindowsIdentity is NULL. Could not load the security.", ClassName, "AuthenticateFinaly");
                    }
                }

                // Verify if the anonymous session is supported
                if (null == vgRuntime.Principal && vgRuntime.IsAnonymousSessionSupported())
                {
                    // If the anonymous load throws VGAnonymousSessionNotAllowedException, it is
                    // swallowed. The request then has no principal and falls through to the login
                    // page, redirect or 401 handling below.
                    try
                    {
                        // Load the data
                        vgRuntime.SecurityLoaded += OnSecurityLoaded;
                        vgRuntime.LoadAnomymousSecurity();
                        vgRuntime.SecurityLoaded -= OnSecurityLoaded;

                        if (_vgWebConfig.UserImpersonate)
                            context.User = vgRuntime.Principal;

                        // Valid the login (create and initialise ticket, etc...)
                        if (null != context && null != vgRuntime.Principal)
                        {
                            try
                            {
                                // A sign-in failure for the anonymous principal is traced and
                                // rethrown, so the request fails.
                                VGFormsAuthentication.SignIn(context, vgRuntime.Principal, true);
                            }
                            catch (Exception)
                            {
                                VGTrace.WriteLineIf(true, "Exception in LoadAnomymousSecurity() !");
                                throw;
                            }
                        }
                    }
                    catch (VGAnonymousSessionNotAllowedException)
                    {
                    }
                }
				#endregion
			}

			// The login page is exempt only while no principal is loaded, so an unauthenticated
			// visitor can always reach it.
			if (false == context.SkipAuthorization && null == vgRuntime.Principal && AccessingLoginPage(context, FormsAuthentication.LoginUrl))
			{
				VGTrace.WriteVerbose("Authenticate SkipAuthorization=True by LoginPage", ClassName, "AuthenticateFinaly");
				context.SkipAuthorization = true;
			}

			// Excluded Page
			if (false == context.SkipAuthorization && CanAccessPage(context))
			{
				VGTrace.WriteVerbose("Authenticate SkipAuthorization=True by Access Page", ClassName, "AuthenticateFinaly");
				context.SkipAuthorization = true;
			}


			// Three outcomes apply to a request that is still unauthenticated and not exempt. With
			// AutoLoginPage it goes to the login page. With portal redirection it goes to the
			// portal, carrying the principal's token if one exists. Otherwise an HttpException
			// with status 401 is thrown.
			if (null == context.User || null == context.User.Identity || false == context.User.Identity.IsAuthenticated)
			{
				// if we don't know the attempt URL and 
				// an automatic login page is defined in config redirect on this login page
				if (false == context.SkipAuthorization)
				{
					if (_vgWebConfig.AutoLoginPage)
					{
						RedirectToLoginPage(context);
					}
					else if (RedirectionOnWebPortal)
					{
						VGToken token = null;

						if (null != vgRuntime.Principal)
							token = vgRuntime.Principal.Token;

						RedirectToWebPortal(context, token);
					}
					else
					{
						VGTrace.WriteWarning("The request is not authorize.", ClassName, "AuthenticateFinaly");
						throw new HttpException(401, "Unauthorized access.");
					}
				}
			}
		}
		#endregion
		#region OnEndRequest

		/// <summary>
		/// Disposing for normally dispose the runtime on the et of request.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void OnEndRequest(object sender, EventArgs e)
		{
			// Disposes only the per-request runtime that GetSecurityRuntime stored in the request
			// items. Requests that never asked for one have nothing to dispose, and the shared
			// runtime is never disposed here.
			var runtime = GetSecurityRuntimeInContext(((HttpApplication)sender).Context);

			if (null != runtime)
				runtime.Dispose();
		}
		#endregion

		#region RoleManagerModule_GetRoles

		/// <summary>
		/// Setting RolesPopulated tells RoleManagerModule not to build its own RolePrincipal, so
		/// the principal set by this module stays on the request while the runtime is enabled.
		/// </summary>
		private void RoleManagerModule_GetRoles(object sender, RoleManagerEventArgs e)
		{
			Initialize(this);

			if (__runtime.Enabled)
			{
				e.RolesPopulated = true;
			}
		}
		#endregion
		#region GetAuthenticationSection

		/// <summary>
		/// Reads the authentication section of the application configuration through
		/// WebConfigurationManager.
		/// </summary>
		private AuthenticationSection GetAuthenticationSection()
		{
			return (AuthenticationSection)WebConfigurationManager.GetSection("system.web/authentication");
		}
		#endregion
		#region GetAuthorizationSection

		/// <summary>
		/// Reads the authorization section that applies to the given virtual path.
		/// </summary>
		private AuthorizationSection GetAuthorizationSection(string virtualPath)
		{
			return (AuthorizationSection)WebConfigurationManager.GetSection("system.web/authorization", virtualPath);
		}
		#endregion
		#region RegisterPreCompiledApplicationForVirtualPathProvider

		/// <summary>
		/// Registers a VGVirtualPathProvider. Where HostingEnvironment has its private singleton
		/// field, the provider goes through the internal registration method reached by reflection.
		/// Otherwise the public RegisterVirtualPathProvider method is used. If the singleton is
		/// null or the method cannot be found, nothing is registered and no error is raised.
		/// </summary>
		private static void RegisterPreCompiledApplicationForVirtualPathProvider()
		{
			//new precompiled application support registration of VirtualPathProvider at runtime
			VGVirtualPathProvider sampleVirtualPathProvider = new VGVirtualPathProvider();

			// get HostingEnvironment
			var hostingEnvironmentField = typeof(HostingEnvironment).GetField("_theHostingEnvironment", BindingFlags.Static | BindingFlags.NonPublic);
			if (null == hostingEnvironmentField)
			{
				// Mono's System.Web has no such field and registers a provider at run time through
				// the public method.
				HostingEnvironment.RegisterVirtualPathProvider(sampleVirtualPathProvider);
				return;
			}
			var hostingEnvironment = (HostingEnvironment)hostingEnvironmentField.GetValue(null);

			if (null == hostingEnvironment)
				return;

			// get registration method from HostingEnvironment
			var registrationMethod = typeof(HostingEnvironment)
				.GetMethod("RegisterVirtualPathProviderInternal",
				BindingFlags.Static | BindingFlags.NonPublic);

			if (registrationMethod == null)
				return;

			// register with internal method
			registrationMethod.Invoke(hostingEnvironment, new object[] { sampleVirtualPathProvider });
		}
		#endregion

		#region Initialize

		/// <summary>
		/// Builds the shared runtime once, using double-checked locking. The unlocked check keeps
		/// the lock off every request, and the second check inside the lock stops two threads from
		/// both building a runtime.
		/// </summary>
		private static void Initialize(VGHttpModule vgModule)
		{
			if (null != __runtime)
				return;

			lock (syncRoot)
			{
				if (null != __runtime)
					return;

				var runtime = new VGSecurityRuntime();

				try
				{
						// The configuration file is expected in the application's bin folder. If
						// the path cannot be built, the error is traced and the runtime keeps its
						// default setting.
						runtime.ConfigurationFile = Path.Combine(HttpRuntime.BinDirectory, VGSecurityManager.DefaultConfigurationFilename);
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
				}

				// Mono runs the modules' Init before the context has its application instance.
				if (null != HttpContext.Current && null != HttpContext.Current.ApplicationInstance)
				for (int i = 0; i < HttpContext.Current.ApplicationInstance.Modules.Count; i++)
				{
					IHttpModule module = HttpContext.Current.ApplicationInstance.Modules[i];
				}

				// GetSecurityRuntime(null) passes no module, so in that case the Initialized event
				// is not raised.
				if (null != vgModule && null != vgModule.Initialized)
				{
					var initArgs = new VGSecurityInitializedEventArgs(runtime);
					vgModule.Initialized(vgModule, initArgs);
					runtime = initArgs.Runtime;
				}

				try
				{
					// If validation fails, a new VGConfigurationException carrying only the
					// message is thrown. The shared runtime stays null, so the next call tries
					// again from scratch.
					runtime.CheckContext(true);
				}
				catch (VGConfigurationException vgException)
				{
					throw new VGConfigurationException(vgException.Message);
				}

				__runtime = runtime;

				// Makes this runtime reachable through VGSecurityManager via an HTTP runtime
				// provider, registered with the value 1000.
				VGSecurityManager.AddRuntimeProvider(new VGHttpRuntimeProvider(), 1000);

				RegisterPreCompiledApplicationForVirtualPathProvider();

				// Load custom identity modules that we need to put in executing path 
				var customModules = __runtime.IdentityModules.GetAllCustomIdentityModules();
				if (0 < customModules.Count)
				{
					// Each custom identity module's assembly is copied into bin and loaded. A
					// failure for one module is traced, and the remaining modules are still
					// processed.
					foreach (VGIdentityModule identityModule in customModules)
					{
						try
						{
							LoadCustomWebModule(identityModule);
						}
						catch (Exception ex)
						{
							VGTrace.TraceException(ex);
						}
					}
				}


				if (null != vgModule)
				{
					// Copies the licence's Web SSO flag into the cache. It also makes
					// VGSecurityManager obtain token details through this module instance's
					// parameterless GetDetailsToken.
					vgModule.WebCache.AllowWebSSO = __runtime.Licence.AllowWebSSO;
					VGSecurityManager.GetTokenInfoHandler = vgModule.GetDetailsToken;
				}
			}

			// Reached only by the thread that built the runtime, because every other path returns
			// earlier, so the version is traced once per successful initialization.
			VGTrace.WriteLineIf(VGTrace.TraceWarning, SR.TraceModuleInitialization(__runtime.GetType().AssemblyQualifiedName, VGProductInformation.GetFileVersion(__runtime.GetType().Assembly)));
		}

        /// <summary>
        /// Copies the assembly that defines the module's type into bin under its simple name and
        /// original extension; for example "Custom.Module" plus ".dll". The copy is made when the
        /// target is missing or when the two last-write times differ in either direction. The
        /// assembly is then loaded by the name read from its original location.
        /// </summary>
        internal static void LoadCustomWebModule(VGIdentityModule identityModule)
		{
			Assembly assemblyModule = identityModule.GetType().Assembly;
			string sourceDirectory = HttpRuntime.BinDirectory;
			string executingPath = assemblyModule.Location;
			string extention = Path.GetExtension(assemblyModule.Location);

			string targetPath = string.Format("{0}{1}", Path.Combine(sourceDirectory, assemblyModule.GetName().Name), extention);
			if (!File.Exists(targetPath))
			{
				File.Copy(executingPath, targetPath);
			}
			else
			{
				DateTime sourceFileDate = File.GetLastWriteTime(executingPath);
				DateTime trgFileDate = File.GetLastWriteTime(targetPath);
				if (sourceFileDate != trgFileDate)
				{
					File.Copy(executingPath, targetPath, true);
				}
			}


			AssemblyName assemblyName = AssemblyName.GetAssemblyName(assemblyModule.Location);

			AppDomain.CurrentDomain.Load(assemblyName);

		}

		/// <summary>
		/// The flag is per instance, so each HttpApplication instance runs LoadInitializeConfig
		/// once. The shared lists are protected against duplicates inside that method.
		/// </summary>
		private void InitializeConfig()
		{
			if (_configIsInit)
				return;

			LoadInitializeConfig(__runtime);

			_configIsInit = true;
		}

		/// <summary>
		/// Copies the web configuration into the runtime's web cache under the same lock as
		/// Initialize. It also replaces the static _vgWebConfig that other members read.
		/// </summary>
		internal static void LoadInitializeConfig(VGSecurityRuntime runtime)
		{
			var webCache = runtime.Cache.WebCache;

			lock (syncRoot)
			{
				try
				{

					// test appsetting
					var appSettings = WebConfigurationManager.AppSettings;
					// If an appSettings key named VGAutoWebPortal is present, initialization stops
					// with an exception pointing to the autoWebPortal attribute of the
					// VGWebConfiguration section.
					if (appSettings.Count > 0 && appSettings["VGAutoWebPortal"] != null)
						throw VGTrace.TraceException(new ExecutionEngineException("Mark VGAutoWebPortal as autoWebPortal in VGWebConfiguration section."));

                    // Is Windows Authentication module present
                    webCache.IsWindowsModuleEnabled = IsWindowsAuthenticationModuleEnabled();

                    // Website cookies are allowed by default; a cookie configuration processed
                    // below may turn them off.
                    webCache.CanCreateWebsiteCookie = true;

					// When the section is absent, every cache setting below keeps its current
					// value and _vgWebConfig keeps its default instance.
					var vgConfigSection = WebConfigurationManager.GetSection("VGWebConfiguration") as VGWebConfiguration;
					if (null != vgConfigSection)
					{
						// Same instance for VGHtttpHandler
						_vgWebConfig = vgConfigSection;

						// ".css,.js,.png" splits into three entries. Entries are used exactly as
						// split, without trimming, and Contains keeps repeated Init calls from
						// adding the same extension twice.
						string[] extentions = vgConfigSection.ExcludeExtension.Split(',');
						foreach (string extention in extentions)
						{
							if (!webCache.UnSecureWebExtension.Contains(extention))
								webCache.UnSecureWebExtension.Add(extention);
						}

						// ".axd" is always exempt whenever the section exists, so framework
						// resource handlers such as WebResource.axd are served without
						// authorization.
						if (!webCache.UnSecureWebExtension.Contains(".axd"))
							webCache.UnSecureWebExtension.Add(".axd");

						try
						{
							// Patterns are built only while the list is empty, so later module
							// instances do not add them again. An invalid pattern is traced and
							// ends the loop, which leaves every pattern after it unregistered.
							if (0 == webCache.ExcludePages.Count
								&& null != _vgWebConfig.ExcludePages)
							{
								foreach (PageElement page in _vgWebConfig.ExcludePages)
								{
									RegexOptions regExOptions = RegexOptions.Compiled;
									if (!page.IsCaseSensitive)
										regExOptions |= RegexOptions.IgnoreCase;

									Regex regex = new Regex(page.Url, regExOptions);
									webCache.ExcludePages.Add(regex);
								}
							}
						}
						catch (Exception excp)
						{
							VGTrace.TraceException(excp);
						}


						#region WebPortal
						try
						{
							// With AutoWebPortal set and a portal id in the repository, the portal
							// must exist and have a URL; its trimmed URL is cached. Otherwise the
							// exception is wrapped and initialization fails.
							webCache.RedirectionWebPortal = vgConfigSection.AutoWebPortal;

							Guid webPortalId;
							if (webCache.RedirectionWebPortal && false == IsWebPortal(runtime, out webPortalId))
							{
								var webPortal = __runtime.WebPortals.GetWebPortal(webPortalId);

								if (null == webPortal)
									throw new VGInvalidOperationException($"WebPortal with Id {webPortalId} doesn't exists");

								if (string.IsNullOrEmpty(webPortal.Url))
									throw new VGInvalidOperationException($"Url of web portal with Id {webPortalId} can't be empty.");

								webCache.WebPortalUrl = webPortal.Url.Trim();

								VGTrace.WriteInfo("Actived auto web portal", ClassName, "LoadInitializeConfig");
							}
						}
						catch (Exception excp)
						{
							throw VGTrace.TraceException(new ExecutionEngineException("VGWebForm can not initialize webportal part", excp));
						}
						#endregion

						#region CookieConfig
						try
						{
							// The cookie configuration applies only when no portal URL was set
							// above. It overrides the redirection flag and URL with its own
							// AutoRedirect and AuthenticationUrl values.
							if (string.IsNullOrEmpty(webCache.WebPortalUrl))
							{
								// in autoWebportal mode, (VGWebConfiguration.AutoWebPortal == False), cookie config is not activate
								VGCookieConfig vgCookieConfig = vgConfigSection.CookieConfig;

								webCache.RedirectionWebPortal = vgCookieConfig.AutoRedirect;
								webCache.WebPortalUrl = vgCookieConfig.AuthenticationUrl;
								webCache.CookieDomain = vgCookieConfig.Domain;

								VGDomainScope domainScope = VGDomainScope.WebSite;
								string domainScopeValue = vgCookieConfig.DomainScope;
								try
								{
									// The scope is parsed ignoring case and tested as bit flags.
									// "WebSite" enables only website cookies, while "WebSite,
									// WebSSO" enables both. An unknown name becomes an
									// InvalidOperationException, which is wrapped below.
									domainScope = (VGDomainScope)Enum.Parse(typeof(VGDomainScope), domainScopeValue, true);
								}
								catch (Exception)
								{
									throw new InvalidOperationException(string.Format("Value '{0}' of domain scope is invalid.", domainScopeValue));
								}

								webCache.CanCreateWebsiteCookie = (domainScope & VGDomainScope.WebSite) == VGDomainScope.WebSite;
								webCache.CanCreateWebSSOCookie = (domainScope & VGDomainScope.WebSSO) == VGDomainScope.WebSSO;

								// Web SSO cookies require both a licence that allows them and a
								// configured cookie domain; either gap stops initialization.
								if (webCache.CanCreateWebSSOCookie)
								{
									if (false == __runtime.Licence.AllowWebSSO)
										throw new VGAdministrationException("Your license does not allow Web SSO.", VGAdministrationException.CodeError.LimitedLicence);

									if (String.IsNullOrEmpty(webCache.CookieDomain))
									{
										VGTrace.WriteWarning("DomainScope WebSSO can only be enabled by defining CookieDomain property in VGCookieConfig.", ClassName, "LoadInitializeConfig");
										throw new InvalidOperationException("DomainScope WebSSO can only be enabled by defining CookieDomain property in VGCookieConfig.");
									}
								}

								VGTrace.WriteInfo("Loaded Cookie Domain -> " + webCache.CookieDomain, ClassName, "LoadInitializeConfig");
							}
						}
						catch (Exception excp)
						{
							throw VGTrace.TraceException(new ExecutionEngineException("VGCookieConfig can not initialize webportal part", excp));
						}
						#endregion
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

        /// <summary>
        /// Return the status of the Windows Authentication
        /// </summary>
        /// <returns></returns>
		private static bool IsWindowsAuthenticationModuleEnabled()
		{
			try
			{
                // the Windows Authentication is specific to IIS
				var webConfiguration = WebConfigurationManager.OpenWebConfiguration("~");
				if (null == webConfiguration)
					throw new InvalidOperationException("Could not find web configuration.");


                if (HttpRuntime.UsingIntegratedPipeline)
                {
                    // Use the section "WebServer"
                    string vgsection = webConfiguration.GetSection("system.webServer").SectionInformation.GetRawXml();
                    var xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(vgsection);

                    // true when the security is install in IIS and when it is in Integerated Windows 
                    // (Anonymous, Windows)          
                    System.Xml.XmlNode windowsNode = xmlDoc.SelectSingleNode("/system.webServer/security/authentication/windowsAuthentication");
                    if (windowsNode == null)
                        return false;

                    string status = windowsNode.Attributes["enabled"].Value;
                    Boolean isLoaded;
                    if (Boolean.TryParse(status, out isLoaded))
                        return isLoaded;

                }

                return false;
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				return false;
			}

		}
		#endregion

		#region LoadSecurity
		/// <summary>
		/// Load information security attached to current Http context.
		/// </summary>
		/// <param name="context">The Http context.</param>
		/// <param name="name">The user login.</param>
		/// <param name="mode">The <see cref="VGAuthenticationMode"/> used.</param>
		/// <param name="isAuthenticated"></param>
		/// <returns>The <see cref="VGAuthorizationState"/> state.</returns>
		public VGAuthorizationState LoadSecurity(HttpContext context, string name, VGAuthenticationMode mode, bool isAuthenticated)
		{
			// Checks the shared runtime's Enabled flag first, then locks VGSecurityManager.Runtime
			// and checks that runtime again inside the lock before loading. Unlike Authenticate,
			// this method always sets the request user, whatever UserImpersonate says.
			VGArgumentValidation.CheckForNullReference(context, "context");
			Initialize(this);
			var vgRuntime = VGSecurityManager.Runtime;

			if (false == __runtime.Enabled)
				return new VGAuthorizationState(VGAuthorizationStatus.Disabled);

			lock (vgRuntime.SyncRoot)
			{
				if (false == vgRuntime.Enabled)
					return new VGAuthorizationState(VGAuthorizationStatus.Disabled);

				vgRuntime.SignOut();

				vgRuntime.PermissionsLoading += OnPermissionsLoading;
				vgRuntime.SecurityLoaded += OnSecurityLoaded;

				// The principal is looked up by name and mode; the isAuthenticated value is passed
				// on to the runtime unchanged.
				VGAuthorizationState state = vgRuntime.LoadSecurity(name, mode, isAuthenticated);

				vgRuntime.PermissionsLoading -= OnPermissionsLoading;
				vgRuntime.SecurityLoaded -= OnSecurityLoaded;

				context.User = vgRuntime.Principal;

				return state;
			}
		}
		#endregion
		#region LoadSecurity

		/// <summary>
		/// Load information security attached to current Http context.
		/// </summary>
		/// <param name="context">The Http context.</param>
		/// <param name="identity">The WindowsIdentity.</param>
		/// <returns>The <see cref="VGAuthorizationState"/> state.</returns>
		public VGAuthorizationState LoadSecurity(HttpContext context, WindowsIdentity identity)
		{
			VGTrace.WriteVerbose("LoadSecurity(HttpContext, WindowsIdentity)", ClassName, "LoadSecurity");
			// Follows the same pattern as the name-based overload, but the request's address,
			// host, URL and user agent are passed as token details.
			VGArgumentValidation.CheckForNullReference(context, "context");
			Initialize(this);
			var vgRuntime = VGSecurityManager.Runtime;

			if (false == __runtime.Enabled)
				return new VGAuthorizationState(VGAuthorizationStatus.Disabled);

			lock (vgRuntime.SyncRoot)
			{
				if (false == vgRuntime.Enabled)
					return new VGAuthorizationState(VGAuthorizationStatus.Disabled);

				vgRuntime.SignOut();

				vgRuntime.PermissionsLoading += OnPermissionsLoading;
				vgRuntime.SecurityLoaded += OnSecurityLoaded;

				var state = vgRuntime.LoadSecurity(identity, GetDetailsToken(context));

				vgRuntime.PermissionsLoading -= OnPermissionsLoading;
				vgRuntime.SecurityLoaded -= OnSecurityLoaded;

				context.User = vgRuntime.Principal;

				return state;
			}
		}
		#endregion

		#region Authenticate
		/// <summary>
		/// Authenticate current Http context from Username and password.
		/// </summary>
		/// <param name="context">The Http context.</param>
		/// <param name="name">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="mode">The <see cref="VGAuthenticationMode"/>.</param>
		/// <returns>
		/// The <see cref="VGAuthenticationState"/> state.
		/// </returns>
		public VGAuthenticationState Authenticate(HttpContext context, string name, string password, VGAuthenticationMode mode)
		{
			// Only PermissionsLoading is relayed here. SecurityLoaded is not attached, so this
			// path does not write the role cookie, and no forms sign-in is done.
			VGArgumentValidation.CheckForNullReference(context, "context");
			Initialize(this);
			var vgRuntime = VGSecurityManager.Runtime;

			if (false == __runtime.Enabled)
				return new VGAuthenticationState(VGAuthenticationStatus.Disabled);

			lock (vgRuntime.SyncRoot)
			{
				if (false == vgRuntime.Enabled)
					return new VGAuthenticationState(VGAuthenticationStatus.Disabled);

				vgRuntime.SignOut();

				vgRuntime.PermissionsLoading += OnPermissionsLoading;

				var state = vgRuntime.Authenticate(name, password, mode);

				vgRuntime.PermissionsLoading -= OnPermissionsLoading;

				VGTrace.WriteVerbose(string.Format("Authenticate(HttpContext, string, string, VGAuthenticationMode) State: {0}", state), ClassName, "Authenticate");

				// Set security information into Principal.
				if (_vgWebConfig.UserImpersonate)
					context.User = vgRuntime.Principal;

				return state;
			}
		}
		#endregion



        #region Authenticate

        /// <summary>
        /// Authenticate current Http context from VGToken.
        /// </summary>
        /// <param name="context">Http context.</param>
        /// <param name="token">VGT token of VisualGuard.</param>
        /// <returns>Return <see cref="VGAuthorizationState"/> state.</returns>
        private VGAuthorizationState Authenticate(HttpContext context, VGToken token)
        {
            // Loads security from a token and keeps the token cookie in step with the result. When
            // the runtime is disabled it returns Success, so token-bearing requests proceed
            // unchecked.
            VGArgumentValidation.CheckForNullReference(context, "context");
            VGArgumentValidation.CheckForNullReference(token, "token");

            var vgRuntime = VGSecurityManager.Runtime;
            VGArgumentValidation.CheckForNullReference(vgRuntime, "runtime");

            if (false == vgRuntime.Enabled)
                return new VGAuthorizationState(VGAuthorizationStatus.Success);

            if (null != context.Request && null != context.Request.UrlReferrer)
            {
                Uri url = context.Request.Url;
                Uri urlReferrer = context.Request.UrlReferrer;
                // A referrer on another host or port drops the cached authorization for this
                // token, forcing a fresh load. For example, a request to app:443 coming from
                // portal:8443 evicts the entry, while a same-site postback keeps it.
                if (false == url.Host.Equals(urlReferrer.Host)
                    || false == url.Port.Equals(urlReferrer.Port))
                {
                    vgRuntime.Cache.AuthorizationCache.Remove(token.Data);
                }
            }

            lock (vgRuntime.SyncRoot)
            {
                vgRuntime.PermissionsLoading += OnPermissionsLoading;
                vgRuntime.SecurityLoaded += OnSecurityLoaded;

                VGAuthorizationState state = vgRuntime.LoadSecurity(new VGTokenIdentity(token), GetDetailsToken(context), null);

                vgRuntime.PermissionsLoading -= OnPermissionsLoading;
                vgRuntime.SecurityLoaded -= OnSecurityLoaded;

                // Set security information into Principal.
                if (_vgWebConfig.UserImpersonate)
                    context.User = vgRuntime.Principal;

                if (false == state.IsFailed)
                {
                    if (null != vgRuntime.Principal)
                    {
                        // The token stored in the cookie is the one carried by the loaded
                        // principal, which may differ from the token that came in with the
                        // request.
                        SetVGTokenCookie(context, vgRuntime.Principal.Token.Data);
                    }
                    else
                    {
                        VGFormsAuthentication.SignIn();
                    }

                    Guid webPortalId;
                    // Status is a flag set: with PasswordChanged among the bits, a configured
                    // portal and redirection on, the cache entry is removed so the next request
                    // reloads, and the user is sent to the portal.
                    if (0 != (state.Status & VGAuthorizationStatus.PasswordChanged)
                        && false == IsWebPortal(vgRuntime, out webPortalId)
                        && WebCache.RedirectionWebPortal)
                    {
                        // In order for a request to come in again; URL GET matches
                        vgRuntime.Cache.AuthorizationCache.Remove(token.Data);
                        // Redirect to the portal user password modification.
                        RedirectToWebPortal(context, token);
                    }
                }
                else
                {
                    // If an error occurs, the logout is done.
                    VGFormsAuthentication.SignOut();
                }
                return state;
            }
        }
        #endregion

        #region IsWebPortal

        /// <summary>
        /// Returns true when the repository names no web portal or the id parses to Guid.Empty, and
        /// false with a real id, which is returned through the out parameter. Malformed id text
        /// makes the Guid constructor throw a FormatException, which is passed to the caller.
        /// </summary>
        private static bool IsWebPortal(VGSecurityRuntime runtime, out Guid webPortalId)
		{
			webPortalId = Guid.Empty;

			if (null == runtime.RepositoryData.WebPortal)
				return true;

			var sWebPortalId = runtime.RepositoryData.WebPortal;

			try
			{
				webPortalId = new Guid(sWebPortalId);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			if (Guid.Empty == webPortalId)
				return true;

			return false;
		}
		#endregion

		#region RedirectToLoginPage

		/// <summary>
		/// Redirects to login page based on Web.config parameters
		/// </summary>
		/// <param name="context">HttpContext of current user</param>
		private void RedirectToLoginPage(HttpContext context)
		{
			// Obtains, or creates, the per-request runtime. Portal redirection takes precedence
			// over the forms login page.
			VGSecurityRuntime runtime = GetSecurityRuntime(context);

			if (RedirectionOnWebPortal)
			{
				VGToken token = null;

				if (null != runtime.Principal)
					token = runtime.Principal.Token;

				RedirectToWebPortal(context, token);
			}
			else
				RedirectToLoginPage(runtime);
		}

		/// <summary>
		/// Redirects to login page based on Web.config parameters
		/// </summary>
		/// <param name="runtime">The VGSecurityRuntime </param>
		private void RedirectToLoginPage(VGSecurityRuntime runtime)
		{
			VGTrace.WriteVerbose("RedirectToLoginPage status: " + runtime.AuthenticationState.Status.ToString(), ClassName, "RedirectToLoginPage");

			// The forms login redirect carries the authentication status as "VGError=<status
			// name>" in its extra query.
			FormsAuthentication.RedirectToLoginPage(string.Format("VGError={0}", runtime.AuthenticationState.Status.ToString()));
		}
		#endregion
		#region RedirectToWebPortal
		/// <summary>
		/// Builds the portal address from the cached portal URL, the current absolute URL and an
		/// optional token. A null result is traced and no redirect happens.
		/// </summary>
		private void RedirectToWebPortal(HttpContext context, VGToken vgToken = null)
		{
			var url = context.Request.Url.AbsoluteUri;

			Uri uri = VGWebPortalHelper.GetWebPortalUrl(WebPortalUrl, url, vgToken);
			if (null == uri)
			{
				VGTrace.WriteWarning("Web portal url is NULL", ClassName, "RedirectToWebPortal");
				return;
			}

			Guid webPortalId;
			var query = string.Empty;
			if (false == IsWebPortal(VGSecurityManager.Runtime, out webPortalId))
				if (null != context.Request && null != context.Request.UrlReferrer)
				{
					if (false == String.IsNullOrEmpty(uri.Query))
						query = string.Format("&VGError={0}", VGSecurityManager.Runtime.AuthenticationState.Status.ToString());
					else
						query = string.Format("?VGError={0}", VGSecurityManager.Runtime.AuthenticationState.Status.ToString());
				}

			VGTrace.WriteVerbose("RedirectToWebPortal query: " + query, ClassName, "RedirectToWebPortal");
			// Response.Redirect with one argument ends the response, so nothing after this call
			// runs for the request.
			context.Response.Redirect(uri.AbsoluteUri + query);
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Disposes this instance.
		/// </summary>		
		public void Dispose()
		{
		}
		#endregion

		#region OnPreRequestHandlerExecute

		/// <summary>
		/// occurs before the HTTP handler handles a request.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void OnPreRequestHandlerExecute(object sender, EventArgs e)
		{
			// The handler instance is only known at this stage, so page security is attached
			// through the page's Init event rather than here.
			Initialize(this);

			if (__runtime.Enabled)
			{
				var httpContext = ((HttpApplication)sender).Context;

				if (httpContext.Handler is Page)
				{
					((Page)httpContext.Handler).Init += OnPageInit;
				}
			}
		}
		#endregion
		#region OnPageInit
		/// <summary>
		/// Handles the Init event of the Page object.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void OnPageInit(object sender, EventArgs e)
		{
			Initialize(this);

			// Pages are secured only when the runtime is enabled and automatic interception is
			// allowed. The handler detaches itself afterwards, so each page instance is processed
			// once.
			if (!(__runtime.Enabled && VGSecurityManager.AllowAutomaticInterception))
				return;

			Page page = sender as Page;
			if (page != null)
			{
				SetSecurityPage(VGSecurityManager.Runtime, page);
                page.Init -= OnPageInit;
            }
		}



		/// <summary>
		/// Walks the master page chain from the innermost master outward, securing each one, and
		/// stops at the first master that implements VGISecurable; masters beyond it are left
		/// alone. The page itself is secured unless it implements VGISecurable. The trace message
		/// names the page type even when a master is being secured.
		/// </summary>
		internal static void SetSecurityPage(VGSecurityRuntime runtime, Page page)
		{
			MasterPage masterPage = page.Master;
			while (null != masterPage)
			{
				if (masterPage is VGISecurable)
					break;

				if (VGTrace.TraceVerbose)
					VGTrace.WriteLineIf(true, SR.TraceSecurityInterception(page.GetType()));

				runtime.SetSecurity(masterPage);

				masterPage = masterPage.Master;
			}

			if (false == (page is VGISecurable))
			{
				if (VGTrace.TraceVerbose)
					VGTrace.WriteLineIf(true, SR.TraceSecurityInterception(page.GetType()));

				runtime.SetSecurity(page);
			}
		}
		#endregion
		#region FormsAuthentication_OnAuthenticate

		/// <summary>
		/// Called when [authenticate].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="FormsAuthenticationEventArgs"/> instance containing the event data.</param>
		private void FormsAuthentication_OnAuthenticate(object sender, FormsAuthenticationEventArgs e)
		{
			try
			{
				Initialize(this);

				if (false == __runtime.Enabled)
					return;


				// Outgoing the timestamp inside the vgtoken
				string vgToken = null;
				try
				{
					// Errors while reading the token, such as an unreadable encrypted cookie, are
					// swallowed and treated as having no token.
					vgToken = GetVGToken(e.Context);
				}
				catch (Exception)
				{
				}

				// Removed token cookie, authentication by Forms Authentication.
				if (string.IsNullOrEmpty(vgToken))
				{
					// Without a token, the forms sign-in state is cleared, so authentication falls
					// back to plain forms authentication.
					VGFormsAuthentication.SignOut();
				}

				if (!string.IsNullOrEmpty(vgToken))
				{
					var vgRuntime = VGSecurityManager.Runtime;

					if (false == vgRuntime.Enabled)
						return;

					lock (vgRuntime.SyncRoot)
					{
						var token = new VGToken(vgToken);
						// Authenticate takes the same SyncRoot lock again; that works because
						// Monitor locks are reentrant for the owning thread.
						Authenticate(e.Context, token);
					}
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw;
			}
		}
		#endregion
		#region WindowsAuthentication_OnAuthenticate
		/// <summary>
		/// Called when [authenticate].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="WindowsAuthenticationEventArgs"/> instance containing the event data.</param>
		private void WindowsAuthentication_OnAuthenticate(object sender, WindowsAuthenticationEventArgs e)
		{
			try
			{
				Initialize(this);

				if (false == __runtime.Enabled)
					return;

				VGSecurityRuntime vgRuntime = VGSecurityManager.Runtime;

				// ! A VGToken is created by Http cookies. A VGToken is created by login (Password Mode or Windows Mode).
				if (HasLoadByVGCookies(e.Context))
					return;


				// Lock for synchronisation of the authentication.
				lock (vgRuntime.SyncRoot)
				{
					if (false == vgRuntime.Enabled)
						return;

					if (!e.Identity.IsAnonymous)
					{
						VGWindowsIdentity vgWindowsIdentity = new VGWindowsIdentity(e.Identity);

						vgRuntime.PermissionsLoading += OnPermissionsLoading;
						vgRuntime.SecurityLoaded += OnSecurityLoaded;

						var state = vgRuntime.LoadSecurity(vgWindowsIdentity, GetDetailsToken(e.Context));

						vgRuntime.PermissionsLoading -= OnPermissionsLoading;
						vgRuntime.SecurityLoaded -= OnSecurityLoaded;

						// A failed Windows load throws for a permission version mismatch.
						// Otherwise it falls back to an anonymous session when that is supported.
						// A successful load signs in without the context argument.
						if (state.IsFailed)
						{
							// Verify if the version is not compatible. In this case, send an error.
							if (state.IsVersionNotCompatible)
								throw new ConfigurationErrorsException(SR.ExceptionInvalidPermissionVersion);

							// Verify if the anonymous session is supported
							if (vgRuntime.IsAnonymousSessionSupported())
								vgRuntime.LoadAnomymousSecurity(e.Identity);
						}
						else
						{
							VGFormsAuthentication.SignIn(vgRuntime.Principal, false);
						}
					}
					else
					{
						if (vgRuntime.IsAnonymousSessionSupported())
							vgRuntime.LoadAnomymousSecurity();
					}

					// The 401 status is set, but the request continues, so later pipeline steps
					// still run.
					if (null == vgRuntime.Principal)
						e.Context.Response.StatusCode = 401;

					if (_vgWebConfig.UserImpersonate)
						e.User = vgRuntime.Principal;
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw;
			}
		}
		#endregion
		#region DefaultAuthentication_OnAuthenticate
		/// <summary>
		/// Defaults the authentication_ on authenticate.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DefaultAuthenticationEventArgs"/> instance containing the event data.</param>
		private void DefaultAuthentication_OnAuthenticate(object sender, DefaultAuthenticationEventArgs e)
		{
			try
			{
				Initialize(this);

				if (false == __runtime.Enabled)
					return;

				VGSecurityRuntime vgRuntime = VGSecurityManager.Runtime;

				// Lock for synchronisation of the authentication.
				lock (vgRuntime.SyncRoot)
				{
					// Only an anonymous session is loaded here. The request user is replaced only
					// when a principal exists, regardless of UserImpersonate.
					if (false == vgRuntime.Enabled)
						return;

					// Verify if the anonymous session is supported
					if (vgRuntime.IsAnonymousSessionSupported())
					{
						try
						{
							// Load the data
							vgRuntime.SecurityLoaded += OnSecurityLoaded;
							vgRuntime.LoadAnomymousSecurity();
							vgRuntime.SecurityLoaded -= OnSecurityLoaded;
						}
						catch (VGAnonymousSessionNotAllowedException)
						{
						}
					}

					if (null != vgRuntime.Principal)
						e.Context.User = vgRuntime.Principal;
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw;
			}
		}
		#endregion
		#region PassportAuthentication_OnAuthenticate
		/// <summary>
		/// Passports the authentication_ on authenticate.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PassportAuthenticationEventArgs"/> instance containing the event data.</param>
		private void PassportAuthentication_OnAuthenticate(object sender, PassportAuthenticationEventArgs e)
		{
			try
			{
				Initialize(this);
				var vgRuntime = VGSecurityManager.Runtime;

				if (false == __runtime.Enabled)
					return;

				// Lock for synchronisation of the authentication.
				lock (vgRuntime.SyncRoot)
				{
					if (false == vgRuntime.Enabled)
						return;

					// The runtime is signed out before loading, so an unauthenticated Passport
					// identity leaves e.User set to whatever principal remains, possibly null.
					vgRuntime.SignOut();

					// Security is loaded only when Passport authenticated the identity. In
					// every case the user becomes whatever principal the runtime holds.
					if (e.Identity.IsAuthenticated)
					{
						vgRuntime.PermissionsLoading += OnPermissionsLoading;
						vgRuntime.SecurityLoaded += OnSecurityLoaded;

						vgRuntime.LoadSecurity(e.Identity, GetDetailsToken(e.Context));

						vgRuntime.PermissionsLoading -= OnPermissionsLoading;
						vgRuntime.SecurityLoaded -= OnSecurityLoaded;
					}

					e.User = vgRuntime.Principal;
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw;
			}
		}
		#endregion

		// --************************************************************************************************************
		// -- Tool Function
		// --************************************************************************************************************


		#region Http request
		/// <summary>
		/// Gets the VG token.
		/// </summary>
		/// <param name="context">HTTP Context.</param>
		/// <returns>String token in plain text.</returns>
		internal static string GetVGToken(HttpContext context)
		{
			// Lookup order: query "VGToken", query "VGEncryptedToken" (decrypted ticket user
			// data), Request["VGToken"], Request["VGEncryptedToken"], then the cookies. The first
			// non-empty value wins, and null means none was found. Decryption errors propagate to
			// the caller.
			if (context == null)
				return null;

			//Returns the cookie or the URL contain VGToken parameter.
			string vgToken = GetTokenFromGetAndPost(context);
			if (false == String.IsNullOrEmpty(vgToken))
			{
				return vgToken;
			}

			vgToken = GetTokenFromCookies(context);
			if (false == String.IsNullOrEmpty(vgToken))
			{
				return vgToken;
			}

			return null;
		}
		#endregion
		#region Load token from HttpContext
		#region GetTokenFromGetAndPost
		private static string GetTokenFromGetAndPost(HttpContext context)
		{
			// Gets en lecture de QueryString (POST et GET)
			var vgToken = context.Request.QueryString["VGToken"];
			if (!String.IsNullOrEmpty(vgToken))
			{
				VGTrace.WriteVerbose("GetTokenFromGetAndPost found a VGToken in Get VGToken.", ClassName, "GetTokenFromGetAndPost");
				return vgToken;
			}

			// Gets a string type VGEncryptedToken for lecture QueryString (POST and GET)
			vgToken = context.Request.QueryString["VGEncryptedToken"];
			if (!String.IsNullOrEmpty(vgToken))
			{
				var ticket = VGFormsAuthentication.Decrypt(vgToken);
				VGTrace.WriteVerbose("GetTokenFromGetAndPost found a VGToken in Get VGEncryptedToken.", ClassName, "GetTokenFromGetAndPost");
				return ticket.UserData;
			}

			// En écriture de Form (POST)
			try
			{
				// The Request indexer searches the query string, form, cookies and server
				// variables in turn, so this can also return a cookie value.
				vgToken = context.Request["VGToken"];
				if (false == String.IsNullOrEmpty(vgToken))
				{
					VGTrace.WriteVerbose("GetTokenFromGetAndPost found a VGToken in Post VGToken.", ClassName, "GetTokenFromGetAndPost");
					return vgToken;
				}
			}
			catch (Exception ex)
			{
				// exception là si on a pas de Form (ex envoi de fichier)
				VGTrace.WriteVerbose("GetTokenFromGetAndPost: " + ex.Message, ClassName, "GetTokenFromGetAndPost");
			}

			// VGEncryptedToken en écriture de Form (POST)
			vgToken = context.Request["VGEncryptedToken"];
			if (!String.IsNullOrEmpty(vgToken))
			{
				var ticket = VGFormsAuthentication.Decrypt(vgToken);
				VGTrace.WriteVerbose("GetTokenFromGetAndPost found a VGToken in Post VGEncryptedToken.", ClassName, "GetTokenFromGetAndPost");
				return ticket.UserData;
			}

			return null;
		}
		#endregion
		#region GetTokenFromCookies
		private static string GetTokenFromCookies(HttpContext context)
		{
			// A plain VGToken cookie takes precedence over the encrypted one. A cookie that is
			// present but empty is returned as it is rather than skipped.
			var cookie = context.Request.Cookies["VGToken"];
			if (null != cookie)
				return cookie.Value;

			cookie = context.Request.Cookies["VGEncryptedToken"];
			if (null != cookie)
				return VGFormsAuthentication.Decrypt(cookie.Value).UserData;

			return null;
		}
		#endregion
		#endregion
		#region Cookies


		/// <summary>
		/// Reuses the ticket in the existing encrypted cookie and replaces its user data only when
		/// the token differs; otherwise it creates a version 1 persistent ticket valid for one day.
		/// With sliding expiration, RenewTicketIfOld issues a fresh ticket once more than half its
		/// lifetime has passed.
		/// </summary>
		internal static void SetVGTokenToCookie(HttpContext context, string vgtoken)
		{
			FormsAuthenticationTicket ticket = null;
			var cookie = context.Request.Cookies["VGEncryptedToken"];

			if (null != cookie)
			{
				ticket = VGFormsAuthentication.Decrypt(cookie.Value);
				if (string.Compare(ticket.UserData, vgtoken, false, System.Globalization.CultureInfo.InvariantCulture) != 0)
				{
					ticket = new FormsAuthenticationTicket(
						ticket.Version,
						ticket.Name,
						ticket.IssueDate,
						ticket.Expiration,
						ticket.IsPersistent,
						vgtoken,
						ticket.CookiePath);
				}
			}

			if (ticket == null)
				ticket = new FormsAuthenticationTicket(1, "VGEncryptedToken", DateTime.Now, DateTime.Now.AddDays(1), true, vgtoken);

			if (FormsAuthentication.SlidingExpiration)
				ticket = FormsAuthentication.RenewTicketIfOld(ticket);

			// The updated or renewed ticket is encrypted into a new cookie or into the existing
			// one.
			if (null == cookie)
				cookie = new HttpCookie("VGEncryptedToken", VGFormsAuthentication.Encrypt(ticket));
			else
				cookie.Value = VGFormsAuthentication.Encrypt(ticket);

			// Path and expiry are set only for a ticket path other than "/". A persistent ticket
			// expiring at time X then gets a cookie expiring at X plus one day. With path "/" the
			// cookie gets no explicit expiry and lasts for the browser session.
			if (!ticket.CookiePath.Equals("/"))
			{
				cookie.Path = ticket.CookiePath;
				if (ticket.IsPersistent)
					cookie.Expires = ticket.Expiration.AddDays(1);
			}
			context.Response.Cookies.Add(cookie);
		}

		/// <summary>
		/// Sets the VGT token cookie.
		/// </summary>
		/// <param name="context">The current HTTP Context.</param>
		/// <param name="vgtoken">The VGT token.</param>
		private void SetVGTokenCookie(HttpContext context, string vgtoken)
		{
			// Does nothing when website cookies are disabled by the cookie configuration's domain
			// scope.
			if (!WebCache.CanCreateWebsiteCookie)
				return;

			SetVGTokenToCookie(context, vgtoken);
		}
		#endregion

		#region HasLoadByVGCookies

		/// <summary>
		/// Determines whether a request is already analysed or not.
		/// </summary>
		/// <param name="context">The Http context.</param>
		/// <returns>True if it was analysed ,else false.</returns>
		private bool HasLoadByVGCookies(HttpContext context)
		{
			// Reads a token from the query string, form or cookies, not only from cookies. It
			// clears the forms sign-in when none is found, loads security from the token, and
			// refreshes or clears the cookie. Returns true only when a token was present and the
			// load did not fail, and false when the runtime is disabled.
			Initialize(this);

			if (false == __runtime.Enabled)
				return false;

			// Outgoing the timestamp inside the vgtoken
			string vgToken = null;
			try
			{
				vgToken = GetVGToken(context);
			}
			catch (Exception)
			{
			}

			// Removed token cookie, authentication by Forms Authentication.
			if (string.IsNullOrEmpty(vgToken))
			{
				VGFormsAuthentication.SignOut();
			}

			if (!string.IsNullOrEmpty(vgToken))
			{
				VGSecurityRuntime vgRuntime = VGSecurityManager.Runtime;

				if (false == vgRuntime.Enabled)
					return false;

				lock (vgRuntime.SyncRoot)
				{
					// Load security "database" data.
					vgRuntime.PermissionsLoading += OnPermissionsLoading;
					vgRuntime.SecurityLoaded += OnSecurityLoaded;

					// Loads the security information about VGToken.
					vgRuntime.LoadSecurity(new VGTokenIdentity(new VGToken(vgToken)), GetDetailsToken(context));

					vgRuntime.PermissionsLoading -= OnPermissionsLoading;
					vgRuntime.SecurityLoaded -= OnSecurityLoaded;


					if (null != vgRuntime.Principal)
						SetVGTokenCookie(context, vgRuntime.Principal.Token.Data);
					else
						VGFormsAuthentication.SignOut();

					// Set security information into Principal.
					if (_vgWebConfig.UserImpersonate)
						context.User = vgRuntime.Principal;

					return (false == vgRuntime.AuthorizationState.IsFailed);
				}
			}

			return false;
		}
		#endregion

		#region OnPermissionsLoading

		private void OnPermissionsLoading(object sender, VGPermissionsLoadingEventArgs e)
		{
			if (null != PermissionLoading)
			{
				// Relays the runtime's event with this module as the sender.
				PermissionLoading(this, e);
			}
		}
		#endregion
		#region OnSecurityLoaded

		/// <summary>
		/// After relaying the event, keeps the role manager's cookie in step with the loaded
		/// principal. This happens only when a principal exists, role management is enabled and
		/// roles are cached in a cookie. It uses HttpContext.Current, so it must run inside a
		/// request.
		/// </summary>
		private void OnSecurityLoaded(object sender, VGSecurityLoadedEventArgs e)
		{
			// Raise the event "SecurityLoaded" to the listener.
			if (null != SecurityLoaded)
				SecurityLoaded(this, e);

			// Call the class "RolePrincipal" de .Net For creating the cookie of suivit of roles.
			if (null == e.Principal)
				return;

			// Verify if the Role are enabled and the cahe role in cookie is true.
			if ((false == Roles.Enabled) || (Roles.CacheRolesInCookie == false))
				return;

			// Test if the option (read securing cookie) is enabled. If this options is enabled, the connection
			// must be crypted (SSL).
			if ((Roles.CookieRequireSSL) && (false == HttpContext.Current.Request.IsSecureConnection))
			{
				// Test if the cookie is null, only if it is not null, it must be cancelled of the client.
				if (null != HttpContext.Current.Request.Cookies[Roles.CookieName])
					Roles.DeleteCookie();
			}
			else
			{
				// Verify if the cookie is available.
				if (HttpContext.Current.Request.Browser.Cookies)
				{
					// Recover new string for the affectation index with all roles.
					var userData = GetUserDataFromPrincipal(e.Principal);

					// Instantiation of FormsAuthentication ticket used by the RolePrincipal.
					var rolePrincipalTicket = new FormsAuthenticationTicket(1
						, e.Principal.RepositoryId
						, DateTime.Now
						, DateTime.Now.AddYears(50)
						, true
						, userData
						, FormsAuthentication.FormsCookiePath
					);

					// Crypt the FormsAuthentication ticket.
					var encryptedTicket = VGFormsAuthentication.Encrypt(rolePrincipalTicket);

					// Verify if we have enough place in the cookie for supporting the array of roles.
					// If we have a problem with the size of the cookie, clean the Role manager (impossible to recover roles).
					if (string.IsNullOrEmpty(encryptedTicket) || encryptedTicket.Length > 4096)
					{
						// A ticket that is empty or longer than 4096 characters would exceed the
						// usual browser cookie size limit, so the role cookie is removed instead.
						Roles.DeleteCookie();
						return;
					}

					var roleCookie = new System.Web.HttpCookie(Roles.CookieName, encryptedTicket);
					roleCookie.HttpOnly = true;
					roleCookie.Path = Roles.CookiePath;
					roleCookie.Domain = Roles.Domain;

					if (Roles.CreatePersistentCookie)
						roleCookie.Expires = DateTime.Now.AddYears(50);

					// The cookie mirrors the role manager settings for HttpOnly, path, domain and
					// SSL. It gets a 50-year expiry only when persistent cookies are configured.
					roleCookie.Secure = Roles.CookieRequireSSL;
					HttpContext.Current.Response.Cookies.Add(roleCookie);
				}
			}
		}
		#endregion
		#region GetUserDataFromPrincipal
		/// <summary>
		/// Gets the user data from VGIPrincipal.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <returns>
		/// A concatenated string describing all roles of a user.
		/// </returns>
		private string GetUserDataFromPrincipal(VGIPrincipal principal)
		{
			// Joins the granted role ids with '|'; two roles with ids a and b give "a|b".
			var grantedRoles = principal.Roles;

			var roleParties = new string[grantedRoles.Length];
			for (int i = 0; i < grantedRoles.Length; i++)
			{
				roleParties[i] = grantedRoles[i].Id.ToString();
			}

			return string.Join("|", roleParties);
		}
		#endregion
		#region GetDetailsToken
		/// <summary>
		/// Gets the token details.
		/// </summary>
		/// <returns>Details of <see cref="VGTokenDetailsInformation"/> token.</returns>
		private VGTokenDetailsInformation GetDetailsToken()
		{
			// Outside a request, the machine's first DNS address and name are used. If the lookup
			// fails, the error is traced and the address stays empty.
			if (HttpContext.Current == null)
			{
				var ip = string.Empty;

				try
				{
					ip = System.Net.Dns.GetHostByName(Environment.MachineName).AddressList[0].ToString();
				}
				catch (Exception exp)
				{
					VGTrace.TraceException(exp);
				}

				return new VGTokenDetailsInformation(VGSecurityManager.Runtime.ApplicationId, ip, string.Empty, Environment.MachineName);
			}
			else
			{
				return GetDetailsToken(HttpContext.Current);
			}
		}
		/// <summary>
		/// Records the client address and host name, and stores the request URL and user agent,
		/// separated by a newline, as the origin information. Any error is traced and rethrown.
		/// </summary>
		internal static VGTokenDetailsInformation GetDetailsToken(HttpContext context)
		{
			try
			{
				var ip = context.Request.UserHostAddress;
				var client = context.Request.UserHostName;

				var detailsToken = new VGTokenDetailsInformation(VGSecurityManager.Runtime.ApplicationId, ip, string.Empty, client)
				{
					FromInformation = context.Request.Url.ToString() + Environment.NewLine
				};
				detailsToken.FromInformation = detailsToken.FromInformation + context.Request.UserAgent;

				return detailsToken;

			}
			catch (Exception ex)
			{
				throw VGTrace.TraceException(ex);
			}
		}
		#endregion

		#region GetSecurityRuntime
		/// <summary>
		/// Gets the current security runtime defined in this context.
		/// </summary>
		/// <param name="context">The HTTP context.</param>
		/// <returns>The <see cref="VGSecurityRuntime"/> in use for this context.</returns>
		public static VGSecurityRuntime GetSecurityRuntime(HttpContext context)
		{
			// Without a context, the shared runtime is initialized without a module, an anonymous
			// load is attempted with errors ignored, and the shared runtime itself is returned.
			if (null == context)
			{
				Initialize(null);

				try
				{
					__runtime.LoadAnomymousSecurity();
				}
				catch
				{
				}

				return __runtime;
			}

			var innerRuntime = GetSecurityRuntimeInContext(context);
			if (null == innerRuntime)
			{
				// The per-request runtime is created under the request items' lock and cached
				// under "#VGRUNTIME#", so later calls in the same request get the same instance,
				// which OnEndRequest disposes.
				object syncRoot = context.Items.SyncRoot;

				lock (syncRoot)
				{
					if (null == __runtime)
					{
						// If nothing is initialized yet, the first VGHttpModule registered with
						// the application performs initialization, so its Initialized handlers
						// run. With no such module, an InvalidOperationException is thrown.
						foreach (string key in context.ApplicationInstance.Modules.AllKeys)
						{
							IHttpModule module = context.ApplicationInstance.Modules[key];

							if (module is VGHttpModule)
							{
								Initialize((VGHttpModule)module);
								break;
							}
						}

						if (null == __runtime)
							throw new InvalidOperationException(SR.ExceptionHttpModuleNotInitialized);
					}

					if (null == innerRuntime)
						innerRuntime = new VGSecurityRuntime(__runtime);

					context.Items["#VGRUNTIME#"] = innerRuntime;
				}
			}

			return innerRuntime;
		}

		internal static VGSecurityRuntime GetSecurityRuntimeInContext(HttpContext context)
		{
			// Returns null when the request has no cached runtime, because the items dictionary
			// returns null for a missing key.
			return (context.Items["#VGRUNTIME#"] as VGSecurityRuntime);
		}
		#endregion

		#endregion

		#region Fields

		/// <summary>
		/// Static configuration read by every module instance. It keeps default values until
		/// LoadInitializeConfig finds the VGWebConfiguration section and replaces it.
		/// </summary>
		internal static VGWebConfiguration _vgWebConfig = new VGWebConfiguration();

		/// <summary>
		/// Set during Init when subscribing to DefaultAuthenticationModule throws
		/// PlatformNotSupportedException, then copied into the shared cache.
		/// </summary>
		private bool hasCheckedPlatformNotSupported;
		/// <summary>
		/// Lock shared by Initialize and LoadInitializeConfig, which serializes runtime creation
		/// and cache configuration across all module instances.
		/// </summary>
		private static object syncRoot = new object();

		/// <summary>
		/// Per-instance guard so that InitializeConfig runs LoadInitializeConfig only once for each
		/// module instance.
		/// </summary>
		private bool _configIsInit;
		#endregion
	}

}
