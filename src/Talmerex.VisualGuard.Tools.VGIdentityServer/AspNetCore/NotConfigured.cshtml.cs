/*
 * Renders the page shown when the server is not yet configured. It writes an opening div with the
 * welcome-page class, renders the welcome text partial and then the configure-server partial
 * inside it, and closes the div. The HTML helper that renders both partials is injected when the
 * page is activated, so ExecuteAsync relies on that having happened first.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    #line 1 "C:\Users\developer\Source\Repos\VisualGuard\VGIdentityServer\VGIdentityServer\Views\ConfigureServer\NotConfigured.cshtml"
    using VGIdentityServer;
    
    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"763a6e1aabff4003243bf5863a97cb8d9b155b33", @"/Views/ConfigureServer/NotConfigured.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7fbd5a00b6d65547028408185179c66f88d856f8", @"/Views/_ViewImports.cshtml")]
    public class Views_ConfigureServer_NotConfigured : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // BeginContext and EndContext bracket each literal write with its character offset and
            // length in the view source; the true flag marks the span as literal markup.
            BeginContext(198, 30, true);
            WriteLiteral("\r\n<div class=\"welcome-page\">\r\n");
            EndContext();
#line 4 "C:\Users\developer\Source\Repos\VisualGuard\VGIdentityServer\VGIdentityServer\Views\ConfigureServer\NotConfigured.cshtml"
      // The partials are awaited one after the other, so their output lands inside the div and in
      // this order; moving either call past the closing literal would render it outside the
      // wrapper.
      await Html.RenderPartialAsync("_WelcomeTextPartial");

#line default
#line hidden
            BeginContext(273, 2, true);
            WriteLiteral("  ");
            EndContext();
#line 5 "C:\Users\developer\Source\Repos\VisualGuard\VGIdentityServer\VGIdentityServer\Views\ConfigureServer\NotConfigured.cshtml"
      await Html.RenderPartialAsync("_ConfigureServerPartial");

#line default
#line hidden
            BeginContext(503, 8, true);
            WriteLiteral("</div>\r\n");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor view activator fills these properties before ExecuteAsync runs; this page uses
        /// only Html.
        /// </summary>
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
