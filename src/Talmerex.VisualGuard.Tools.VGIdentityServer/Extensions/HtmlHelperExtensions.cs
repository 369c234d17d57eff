using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Localization;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System.IO;


#nullable disable
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Extensions;

/// <summary>
/// Class containing HtmlHelper Extensions for the Security UI
/// </summary>
public static class HtmlHelperExtensions
{
    /// <summary>
    /// Get the name of the current View
    /// </summary>
    /// <param name="html">HtmlHelper instance</param>
    /// <returns>The name of the current view</returns>
    public static string CurrentViewName(this HtmlHelper html) => Path.GetFileNameWithoutExtension(((RazorView)html.ViewContext.View).Path);

}
