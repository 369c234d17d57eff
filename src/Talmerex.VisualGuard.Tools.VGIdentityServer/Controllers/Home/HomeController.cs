/*
 * Serves the identity server's landing page and an endpoint that shuts the host down. Index picks
 * its result from configuration state read off the configuration helper, checked in a fixed order.
 * RestartServer first ends the caller's cookie sign-in, VisualGuard user session and runtime
 * sign-in, then asks the host to stop; sign-out errors are only traced, so they never block the
 * stop.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Home
{
    using ActionFilterAttributes;
    using Contracts;
    using Helpers.Session;
    using Microsoft.AspNetCore.Authentication;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Hosting;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using System;
    using System.Linq;

    [VGIdentityServerAuthorizeActionFilter]
    public class HomeController : BaseController
    {
        #region Data members

        /// <summary>
        /// ConfigurationHelper object.
        /// </summary>
        private readonly IVGIdentityServerConfigurationHelper _configurationHelper;
        private readonly IVGIdentityServerOperations _serverOperations;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IHostApplicationLifetime _applicationLifeTime;

        #endregion Data members

        #region Constructors

        public HomeController(IHttpContextAccessor httpContextAccessor, IVGIdentityServerConfigurationHelper configurationHelper, IVGIdentityServerOperations serverOperations, IHostApplicationLifetime applicationLifeTime)
        {
            _configurationHelper = configurationHelper;
            _serverOperations = serverOperations;
            _applicationLifeTime = applicationLifeTime;
            _httpContextAccessor = httpContextAccessor;
        }

        #endregion Constructors

        #region Public Functions

        /// <summary>
        /// Both routes reach the same action, so it answers at Home/RestartServer and at
        /// RestartServer.
        /// </summary>
        [HttpPost]
        [Route("Home/RestartServer")]
        [Route("RestartServer")]
        public IActionResult RestartServer()
        {
            try
            {
                // This inner try keeps a sign-out failure from skipping StopApplication; the error
                // is traced and the stop still happens.
                try
                {
                    if (this.User?.Identity.IsAuthenticated ?? false)
                    {
                        // Wait blocks until the cookie sign-out finishes; this.User still holds
                        // the request's principal afterwards, so the vgToken claim below can still
                        // be read.
                        _httpContextAccessor.HttpContext.SignOutAsync().Wait();
                        var vgTokenClaim = this.User.Claims.FirstOrDefault(x => x.Type == "vgToken");
                        if (vgTokenClaim != null)
                        {
                            // The helper is looked up at request time; if the service is absent,
                            // session removal is skipped but the runtime sign-out below still
                            // runs.
                            var helper = (VGUserSessionHelper)_httpContextAccessor.HttpContext.RequestServices.GetService(typeof(VGUserSessionHelper));
                            if (helper != null)
                            {
                                string token = vgTokenClaim.Value;
                                helper.RemoveUserSession(token);
                            }
                        }
                        VGSecurityManager.Runtime.SignOut();
                    }
                }
                catch (Exception exception)
                {
                    VGTrace.TraceException(exception);
                }

                // StopApplication only signals shutdown and returns, so the "ok" result is still
                // produced for this request.
                _applicationLifeTime.StopApplication();
                return Successful("ok");
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                return ErrorOccured(exception.Message, exception);
            }
        }
        [HttpGet]
        [AllowAnonymous]
        public IActionResult Index()
        {
            // Checks run in order: no repository sends the user to ConfigureRepo/NotConfigured; a
            // repository without a configured server shows the home page; a configured server that
            // needs a restart goes to ConfigureServer/AlreadyConfigured; anything else shows the
            // home page.
            if (!_configurationHelper.IsRepositoryConfigured)
            {
                return RedirectToAction("NotConfigured", "ConfigureRepo");
            }

            if (!_configurationHelper.IsIdentityServerConfigured)
            {
                return LoadHomePage();
            }

            if (_configurationHelper.IsIdentityServerRestartRequired)
            {
                return RedirectToAction("AlreadyConfigured", "ConfigureServer");
            }

            return LoadHomePage();
        }

        private IActionResult LoadHomePage()
        {
            return View();
        }

        #endregion Public Functions
    }
}
