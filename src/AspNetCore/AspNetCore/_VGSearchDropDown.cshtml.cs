/*
 * Renders one select element named ddlSearchCriteriaValue whose options come from the
 * SelectListItem sequence passed as the model. A form class and a 150-pixel width are added as
 * attributes. Any script or form that reads the chosen search value depends on that name. Apart
 * from a leading line break, the whole output comes from the single DropDownList call.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Razor;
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f6f3e5eb8557eb94a0c330fb3e060b5fd833077d", @"/Views/Shared/_VGSearchDropDown.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGSearchDropDown : Microsoft.AspNetCore.Mvc.Razor.RazorPage<IEnumerable<SelectListItem>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing is awaited, so the newline and the select are written synchronously, one after
        /// the other.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 1 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGSearchDropDown.cshtml"
// The name also becomes the element id, and the anonymous object's @class turns into a class
// attribute. Each SelectListItem becomes an option, with its Selected flag marking the initial
// choice. A value stored in ModelState or ViewData under the same name can override that choice.
// An empty sequence gives a select with no options. If the model is null, the helper looks in
// ViewData under that name for a list and throws if it finds none.
Write(Html.DropDownList("ddlSearchCriteriaValue", Model, new{ @class = "form-control", style = "width: 150px;"}));

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected properties are set by the view framework before ExecuteAsync runs, and their
        /// private setters stop other code from assigning them.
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
        /// The helper is typed on the SelectListItem sequence, matching the page's model, and
        /// ExecuteAsync uses it to build the select element.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<IEnumerable<SelectListItem>> Html { get; private set; }
    }
}
#pragma warning restore 1591
