#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.User;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views__ViewImports : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
    }
}
#pragma warning restore 1591
