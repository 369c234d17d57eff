// Web resources of VGWebLoginForm (Page.ClientScript.GetWebResourceUrl): the AssemblyInfo that declared them was not shipped.
using System.Web.UI;

[assembly: WebResource("Talmerex.VisualGuard.Security.WebForm.VGWebLoginFormStyle.css", "text/css")]
[assembly: WebResource("Talmerex.VisualGuard.Security.WebForm.jquery211min.js", "text/javascript")]
[assembly: WebResource("Talmerex.VisualGuard.Security.WebForm.VGWebLoginFormScript.js", "text/javascript")]
[assembly: WebResource("Talmerex.VisualGuard.Security.WebForm.VGWebLoginFormErrorIcon.gif", "image/gif")]
