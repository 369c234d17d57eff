#pragma warning disable 1591

namespace AspNetCore {
    #line 1 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 2 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 3 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 4 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden
    #line 5 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 6 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 7 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc;
    
    #line default
    #line hidden
    #line 8 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;
    
    #line default
    #line hidden
    #line 9 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    
    #line default
    #line hidden
    #line 10 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    
    #line default
    #line hidden
    #line 11 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.RazorPages;
    
    #line default
    #line hidden
    #line 12 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    #line 13 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using DevExtreme.AspNet.Mvc;
    
    #line default
    #line hidden
    #line 14 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.Security;
    
    #line default
    #line hidden
    #line 15 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole;
    
    #line default
    #line hidden
    #line 16 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 17 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources;
    
    #line default
    #line hidden
    #line 18 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    
    #line default
    #line hidden
    #line 19 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 20 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 21 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 22 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    
    #line default
    #line hidden
    #line 23 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Permission;
    
    #line default
    #line hidden
    #line 24 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 25 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.User;
    
    #line default
    #line hidden
    #line 26 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    
    #line default
    #line hidden
    #line 27 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 28 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 29 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
    #line 30 "/Areas/VGApplication/Views/_ViewImports.cshtml"
    
    #line default
    #line hidden
}
