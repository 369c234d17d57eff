/*
 * Renders the VGRole area's role profile-values partial view, whose output is a single line break
 * and nothing else. ExecuteAsync is the only rendering step, and it uses no model, view data or
 * helper. The injected helper properties are filled by the framework before ExecuteAsync runs, and
 * they are never read here.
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
    /// The SHA-256 checksums link this class to the partial's source and to the area's
    /// _ViewImports, so a change to either file can be detected. The Identifier metadata gives the
    /// view path that locates this page. CreateNewOnMetadataUpdate asks hot reload to create a
    /// replacement type rather than patch this one in place.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"f01a374e9c81e3db89b3a42940c4d6a5447684986a1296e42bf13f196eed6295", @"/Areas/VGRole/Views/Shared/_RoleProfileValuesViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3821a2334f2bd4986d489358afe196fc0bb860b0da5f01559bf3957dc745e9a9", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGRole/Views/Shared/_RoleProfileValuesViewPartial.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGRole_Views_Shared__RoleProfileValuesViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<
#nullable restore
dynamic
#nullable disable
    >
    {
        #pragma warning disable 1998
        /// <summary>
        /// The profile-values partial currently writes only a line break. Including it adds no
        /// visible markup, whatever model is passed.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // WriteLiteral writes the text without HTML encoding, so the response gets exactly two
            // characters, a carriage return and a line feed. The method awaits nothing, which is
            // why warning 1998 is disabled around it.
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// Filled by the framework before ExecuteAsync. These helpers are present because every
        /// view in the area receives them, even though this page's body uses none.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Url would build links to routes or actions. With a private setter, only the framework's
        /// injection assigns it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Component would invoke view components from the markup. It is set the same way as the
        /// other injected helpers.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Json would serialize values into the page, for example for script blocks, but the body
        /// never calls it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Typed as dynamic like the page model, so no model type is enforced for callers.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #nullable disable
    }
}
#pragma warning restore 1591
