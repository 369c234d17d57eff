/*
 * Receives a session helper, a URL helper, an HTTP context accessor, the web console manager and a
 * memory cache through its constructor, and keeps them in read-only fields. It also fixes a cookie
 * name at construction. Its GET handler is empty, so a request renders the page without any
 * session, cache or cookie work taking place first.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Helpers;
using Talmerex.VisualGuard.Security.Tools.Documentation;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Resources;
using System.Security.Cryptography;
using System.Web;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using System.Security.Claims;
using Talmerex.VisualGuard.WebConsole;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.AspNetCore.Mvc;
namespace Talmerex.VisualGuard.WebConsole.Areas.Identity.Pages.Account
{
    public class _MFAAuthenticateModel : PageModel
    {
        private readonly VGSessionHelper _sessionHelper;
        private readonly IUrlHelper _urlHelper;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly VGWebConsoleManager _webconsoleManager;
        private readonly IMemoryCache _memoryCache;
        /// <summary>
        /// Read-only, so the cookie name stays the same for the life of each page instance.
        /// </summary>
        private readonly string VGUserNameCookie = "VGUserName";
        /// <summary>
        /// Every parameter must be resolvable from the dependency injection container, or
        /// activating the page throws before any handler runs.
        /// </summary>
        public _MFAAuthenticateModel(VGSessionHelper sessionHelper, IUrlHelper urlHelper,IHttpContextAccessor httpContextAccessor, VGWebConsoleManager webconsoleManager, IMemoryCache memoryCache)
        {
            _sessionHelper = sessionHelper;
            _urlHelper = urlHelper;
            _httpContextAccessor = httpContextAccessor;
            _webconsoleManager = webconsoleManager;
            _memoryCache = memoryCache;
        }
        /// <summary>
        /// Nothing is prepared here, so the page renders with only what its view reads on its own.
        /// </summary>
        public void OnGet()
        {

        }
    }
}
