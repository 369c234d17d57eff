/*
 * Error500 does the same as ErrorController.ServerError: it traces the exception left by the
 * exception handler and passes its message and stack trace to the Error500 view.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Home
{
    using ActionFilterAttributes;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.Mvc;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using System;

    [VGIdentityServerAuthorizeActionFilter]
    public class MiscController : BaseController
    {
        [HttpGet]
        [AllowAnonymous]
        public IActionResult Error500()
        {
            // This is null when the action is requested directly, and the view then gets no
            // ErrorDetails.
            var feature = HttpContext.Features.Get<IExceptionHandlerFeature>();

            if (feature != null)
            {
                var exception = feature.Error;

                VGTrace.TraceException(exception);
                var errordetails = $@"{exception.Message}
                                         {Environment.NewLine}
                                         {exception.StackTrace}";
                ViewBag.ErrorDetails = errordetails;
            }

            return View("Error500");
        }
    }
}
