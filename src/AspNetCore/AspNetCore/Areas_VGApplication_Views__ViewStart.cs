/*
 * Sets the default layout for views in the VGApplication area. ASP.NET Core runs a view-start page
 * before each view below its folder, so the Layout assigned here applies to those views. The view
 * engine injects the helper properties before ExecuteAsync runs.
 */
#pragma checksum "/Areas/VGApplication/Views/_ViewStart.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "f6de898be7d73183dfe3136d655297db0f6bef3c"
namespace AspNetCore
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f6de898be7d73183dfe3136d655297db0f6bef3c", @"/Areas/VGApplication/Views/_ViewStart.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views__ViewStart : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        public override async Task ExecuteAsync()
        {
            // This app-rooted path reaches outside the area to the main Shared layout. A view that
            // sets Layout itself overrides this default.
            Layout = "~/Views/Shared/_Layout.cshtml";
        }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
