/*
 * Renders a single on/off toggle, a checkbox named and identified as chkRolePropagation, next to a
 * localized label. The page never reads its model, so the same markup comes out on every render.
 * Three writes build the output in order: the opening markup and switch, the encoded label text,
 * and the closing tags. Script elsewhere on the page finds the switch through its name or id,
 * which makes both part of the page's contract.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Razor;
    using Talmerex.VisualGuard.WebConsole.Resources;
#nullable restore
#line 2 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Controllers;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e578ccbd581d9384f4e4d3aaa4ee5b106e7e44cc", @"/Views/Shared/_VGRolePropagatedPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGRolePropagatedPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing is awaited, so the three writes run synchronously in the order the markup must
        /// appear.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The bare checked attribute makes the switch start in the on state on every render.
            // The label's for attribute matches the input id, so a click on the styled switch
            // toggles the checkbox. The ON and OFF captions sit in data attributes for the
            // stylesheet and are not localized.
            WriteLiteral("\r\n<div class=\"row\">\r\n    <section class=\"col pull-left\">\r\n        <span class=\"onoffswitch\">\r\n            <input name=\"chkRolePropagation\" checked class=\"onoffswitch-checkbox\" id=\"chkRolePropagation\" type=\"checkbox\">\r\n            <label class=\"onoffswitch-label\" for=\"chkRolePropagation\">\r\n                <span class=\"onoffswitch-inner\" data-swchon-text=\"ON\" data-swchoff-text=\"OFF\"></span>\r\n                <span class=\"onoffswitch-switch\"></span>\r\n            </label>\r\n        </span>\r\n        <span>\r\n            ");
#nullable restore
#line 8 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRolePropagatedPartial.cshtml"
       // The label text comes from the localized resources and is HTML-encoded on output.
       Write(VGWebConsoleResource.IsRolePropageted);

#line default
#line hidden
#nullable disable
            // These closing tags end the span, section and row opened in the first literal, so
            // changing one means changing the other.
            WriteLiteral("\r\n        </span>\r\n    </section>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected properties are set by the view framework before ExecuteAsync runs and cannot be
        /// assigned from outside because their setters are private.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// The model type is dynamic, so this helper is untyped, which fits a view that reads
        /// nothing from its model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
