/*
 * Sets the shared site layout for views in the VGRole area. ASP.NET Core MVC runs a view start
 * page before each full view in its folder, so each full view in the area renders inside
 * ~/Views/Shared/_Layout.cshtml unless it assigns its own Layout. Partial views, such as the
 * selected-roles grid, are rendered without it. The page writes no markup itself and only assigns
 * that one property.
 */
namespace AspNetCoreGeneratedDocument
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Security.Claims;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    using DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Diagnostics;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Tools.Documentation;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    using Talmerex.VisualGuard.WebConsole.Resources;
    #line hidden
    /// <summary>
    /// The first checksum identifies the view start view and the second the area's imports, so both
    /// are linked to this class.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"966865947db10ce3376bce48a7427daf6998ad159bb7708b8bd47c7bcf5ce795", @"/Areas/VGRole/Views/_ViewStart.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3821a2334f2bd4986d489358afe196fc0bb860b0da5f01559bf3957dc745e9a9", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGRole/Views/_ViewStart.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGRole_Views__ViewStart : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<
#nullable restore
dynamic
#nullable disable
    >
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes no output. The view that follows starts with the Layout value set here and may
        /// replace it, and the layout itself is rendered after that view finishes.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line (1,3)-(1,40) 1 "VisualGuard.Web\Areas\VGRole\Views\_ViewStart.cshtml"
// The ~/ path is app-relative and names a layout outside the area, so the area shares the root
// site's page frame. Changing this path changes the frame for all full views in the area at once.
Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// Injected the same way as on the other pages; ExecuteAsync here uses none of these
        /// properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #nullable disable
    }
}
#pragma warning restore 1591
