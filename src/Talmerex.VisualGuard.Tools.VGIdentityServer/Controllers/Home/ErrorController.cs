/*
 * Shows error pages. ServerError traces the exception left by the ASP.NET Core exception handler
 * and shows its message and stack trace in Error500, while Error shows IdentityServer's error
 * context for an id.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Home
{
    using ActionFilterAttributes;
    using IdentityServer4.Services;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.Mvc;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using System;
    using System.Threading.Tasks;
    using ViewModels.Error;

    [VGIdentityServerAuthorizeActionFilter]
    public class ErrorController : BaseController
    {
        private readonly IIdentityServerInteractionService _interaction;

        public ErrorController(IIdentityServerInteractionService interaction)
        {
            _interaction = interaction;
        }

        [HttpGet]
        [AllowAnonymous]
        public IActionResult ServerError()
        {
            var feature = HttpContext.Features.Get<IExceptionHandlerFeature>();

            // The feature is null when this action is requested directly, and Error500 then
            // renders without ErrorDetails.
            if (feature != null)
            {
                var exception = feature.Error;

                VGTrace.TraceException(exception);
                // A verbatim interpolated string keeps the source's line breaks and leading spaces
                // in the shown text.
                var errordetails = $@"{exception.Message}
                                         {Environment.NewLine}
                                         {exception.StackTrace}";
                ViewBag.ErrorDetails = errordetails;
            }

            return View("Error500");
        }

        [AllowAnonymous]
        public async Task<IActionResult> Error(string errorId)
        {
            var vm = new ErrorViewModel();

            // retrieve error details from identityserver
            var errorMessage = await _interaction.GetErrorContextAsync(errorId);

            // An id with no stored context yields null, and vm.Error then stays unset.
            if (errorMessage != null)
            {
                vm.Error = errorMessage;
            }

            ViewBag.VM = vm;
            return View("Error", vm);
        }
    }
}
