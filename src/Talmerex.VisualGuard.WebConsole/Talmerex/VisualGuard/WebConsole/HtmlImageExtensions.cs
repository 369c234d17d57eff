using System;
using System.IO;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Html.GetImageFor(image, name, attributes): an image of the resources written into the page as an
    /// &lt;img&gt; with the picture inline (PNG), as the create-process page shows its choices.
    /// </summary>
    public static class HtmlImageExtensions
    {
        public static IHtmlContent GetImageFor(this IHtmlHelper html, System.Drawing.Image image, string name, string attributes)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return new HtmlString($"<img id=\"{name}\" alt=\"{name}\" src=\"data:image/png;base64,{Convert.ToBase64String(stream.ToArray())}\" {attributes} />");
            }
        }
    }
}
