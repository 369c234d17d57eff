#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "/Areas/VGApplication/Views/_ViewImports.cshtml"

    #line default
    #line hidden
}
#pragma warning restore 1591
