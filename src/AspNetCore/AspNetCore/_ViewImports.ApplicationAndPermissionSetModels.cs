#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Security.Principal;
    using System.Web;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Extensions;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using DevExtreme.AspNet;
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Mvc.Builders;
    using DevExtreme.AspNet.Mvc.Factories;

    
    using Talmerex.VisualGuard.WebConsole.Models.Application;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    
    #line default
    #line hidden
}
#pragma warning restore 1591
