/*
 * Renders its default view with no model. Any exception is passed to VGTrace.TraceException, and
 * the exception that call returns is thrown.
 */
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using Talmerex.VisualGuard.Security.Common;

namespace WebConsole.ViewComponents;

public class AuthLanguageSelectViewComponent : ViewComponent
{
    public IViewComponentResult Invoke()
    {
        try
        {
            return View();
        }
        catch (Exception exp)
        {
            throw VGTrace.TraceException(exp);
        }
    }
}
