using System;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.CraftSystem.Security;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// Base of the console's MVC controllers on ASP.NET Core (Controllers/VGWebConsoleControllerBase.cs
    /// is the older System.Web version): the JSON envelope the console's scripts read.
    /// </summary>
    public class VGWebConsoleControllerBase : Controller
    {
        /// <summary>
        /// { Success = false, Data = message } (HTTP 200; the console's scripts show result.Data); an
        /// administration or access refusal is told as "UnAuthorized Access. " and the exception's message.
        /// </summary>
        public JsonResult ErrorOccured(string errorMessage, Exception ex)
        {
            if (ex != null)
            {
                VGTrace.TraceException(ex);
                if ((ex is VGAdministrationException) || (ex is UnauthorizedAccessException))
                {
                    errorMessage = "UnAuthorized Access. " + ex.Message;
                }
            }
            else
            {
                VGTrace.WriteWarning(errorMessage);
            }
            return Json(new { Success = false, Data = errorMessage });
        }

        /// <summary>{ Success = true, Data } (HTTP 200).</summary>
        public JsonResult Successful(object data)
        {
            return Json(new { Success = true, Data = data });
        }
    }
}
