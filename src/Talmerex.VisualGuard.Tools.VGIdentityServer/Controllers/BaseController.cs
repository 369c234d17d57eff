/*
 * Base MVC controller that gives derived controllers shared JSON reply shapes and a
 * language-switch endpoint. Each reply is an anonymous object carrying a Result flag. ErrorOccured
 * logs through VGTrace before it builds a failure reply. SetLanguage stores the chosen language in
 * a cookie and tells the client whether the culture changes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Tools.VGIdentityServer.ActionFilterAttributes;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers
{
    [VGIdentityServerAuthorizeActionFilter]
    public class BaseController : Controller
    {
        public BaseController()
        {
        }

        public JsonResult PrepareJsonResponse(bool result, string message)
        {
            return Json(new
            {
                Result = result,
                Message = message
            });
        }

        public JsonResult PrepareJsonResponse(bool result, bool isGroupRoleSelection, bool isMFA, string errorMessage, string returnUrl, VGAuthenticationStatus authenticationStatus)
        {
            // The status is sent as its enum member name, not its numeric value.
            return Json(new
            {
                Result = result,
                IsRoleGroupSelection = isGroupRoleSelection,
                IsMFA = isMFA,
                ErrorMessage = errorMessage,
                ReturnUrl = returnUrl,
                AuthenticationStatus = authenticationStatus.ToString()
            });
        }

        public JsonResult ErrorOccured(string errorMessage, Exception ex)
        {
            if (ex != null)
            {
                VGTrace.TraceException(ex);
                // Only these two exception types change the reply text; for any other exception
                // the caller's message is kept and ex.Message is only traced.
                if (ex is VGAdministrationException || ex is UnauthorizedAccessException)
                {
                    errorMessage = "UnAuthorized Access. " + ex.Message;
                }
            }
            else
            {
                // With no exception, the message itself is logged as a warning.
                VGTrace.WriteWarning(errorMessage);
            }
            return Json(new
            {
                Result = false,
                Message = errorMessage
            });
        }

        /// <summary>
        /// The payload goes in the Message field, so clients read success data and error text from
        /// the same property.
        /// </summary>
        public JsonResult Successful(Object data)
        {
            return Json(new
            {
                Result = true,
                Message = data
            });
        }

        [AllowAnonymous]
        [HttpGet]
        public async Task<IActionResult> SetLanguage(string selectedlanguage)
        {
            if (string.IsNullOrEmpty(selectedlanguage))
            {
                // Replies are the JSON strings "true" or "false", not booleans.
                return await Task.Run(() =>
                {
                    return Json("false");
                });
            }

            var chgCulture = true;
            // When the cookie exists and differs, the current-culture check is skipped, so
            // chgCulture stays true.
            if (HttpContext.Request.Cookies.ContainsKey("SELECTED_LANGUAGE"))
            {
                if (HttpContext.Request.Cookies["SELECTED_LANGUAGE"].Equals(selectedlanguage))
                {
                    // The same language returns early without rewriting the cookie.
                    return await Task.Run(() =>
                    {
                        return Json("false");
                    });
                }
            }
            else
            {
                CultureInfo culture = VGIdentityServerCommonHelper.GetCulture(selectedlanguage);
                // With no cookie, a language that resolves to the current culture still gets the
                // cookie but answers "false".
                if (CultureInfo.CurrentCulture.Name == culture.Name)
                {
                    chgCulture = false;
                }
            }
            // Every call that reaches here resets the expiry to 15 days from now.
            Response.Cookies.Append("SELECTED_LANGUAGE", selectedlanguage, new CookieOptions
            {
                Expires = DateTimeOffset.Now.AddDays(15)
            });
            if (chgCulture)
            {
                return await Task.Run(() =>
                {
                    return Json("true");
                });
            }
            else
            {
                return await Task.Run(() =>
                {
                    return Json("false");
                });
            }
        }
    }
}
