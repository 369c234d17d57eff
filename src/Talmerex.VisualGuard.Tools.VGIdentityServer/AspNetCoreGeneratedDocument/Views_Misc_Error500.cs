/*
 * Renders the HTTP 500 error page: a fixed error box, an optional block showing details taken from
 * ViewBag, an apology message, and a Scripts section. ExecuteAsync sets the layout and writes the
 * markup in order into the page output. The layout is then expected to place that output as the
 * body and to render the Scripts section. The only dynamic input is ViewBag.ErrorDetails. The
 * injected helper properties are set before rendering, and ExecuteAsync does not read them.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using SmartAdmin.WebUI;
using SmartAdmin.WebUI;
using SmartAdmin.WebUI;
using SmartAdmin.WebUI.Models;
using SmartAdmin.WebUI.Models;
using SmartAdmin.WebUI.Resources;
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    // Each attribute pairs a view path with a SHA-256 checksum, tying this class to the Error500
    // markup and to the shared view imports it depends on.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"bb3bb1d8d98fde440025bf2743189a468438b760931a2f8eec303f55d6780826", @"/Views/Misc/Error500.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3a4d0eb9504441192d9dc370b1a54b82cda7ccbfbe2ddd40751620fe87643cc4", @"/Views/_ViewImports.cshtml")]
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Misc/Error500.cshtml")]
    #nullable disable
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Misc_Error500 : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The layout named here is rendered after this method finishes, and everything written
            // below becomes its body.
            Layout = "~/Views/Shared/_Layout_UnAuthenticated.cshtml";
            // WriteLiteral emits markup as-is, without encoding. The IE 9 conditional comment only
            // overrides the error text colour in that browser.
            WriteLiteral("<!--[if IE 9]>\r\n    <style>\r\n        .error-text { color: #333 !important; }\r\n    </style>\r\n<![endif]-->\r\n<!-- row -->\r\n<div class=\"row\">\r\n\r\n    <div class=\"col-xs-12 col-sm-12 col-md-12 col-lg-12\">\r\n\r\n        <div class=\"row\">\r\n            <div class=\"col-sm-12\">\r\n                <div class=\"text-align-left error-box\">\r\n                    <h1 class=\"error-text tada animated\">\r\n                        <i class=\"fal fa-times-circle text-danger error-icon-shadow\"></i> Error 500\r\n                    </h1>\r\n                    <h2 class=\"font-xl\">\r\n                        <strong>Oooops, Something went wrong!</strong>\r\n                    </h2>\r\n                    <p>\r\n");
            // ViewBag is dynamic, so ErrorDetails is bound at run time. A missing entry yields
            // null, which IsNullOrEmpty treats like an empty string, so the details block is
            // skipped.
            if (!string.IsNullOrEmpty(ViewBag.ErrorDetails))
            {
                WriteLiteral("                            <pre>\r\n                                VGErrorMessage = ");
                // Write, unlike WriteLiteral, HTML-encodes a string value, so markup characters in
                // the error details show as text inside the pre block.
                Write(ViewBag.ErrorDetails);
                WriteLiteral("\r\n                            </pre>\r\n");
            }
            WriteLiteral("                    </p>\r\n                    <br />\r\n                    <p class=\"lead semi-bold\">\r\n                        <strong>You have experienced a technical error. We apologize.</strong><br><br>\r\n                        <small>\r\n                            We are working hard to correct this issue. Please wait a few moments and try again.\r\n                        </small>\r\n                    </p>\r\n");
            WriteLiteral("                </div>\r\n\r\n            </div>\r\n\r\n        </div>\r\n\r\n    </div>\r\n\r\n</div>\r\n<!-- end row -->\r\n");
            // DefineSection registers the Scripts section instead of writing it now. The delegate
            // runs when the layout renders that section, and the layout decides where it appears.
            // If the layout never renders it, the framework raises an error for the unrendered
            // section.
            DefineSection("Scripts", async() => {
                WriteLiteral(@"
    <script type=""text/javascript"">
        /* DO NOT REMOVE : GLOBAL FUNCTIONS!
     *
     * pageSetUp(); WILL CALL THE FOLLOWING FUNCTIONS
     *
     * // activate tooltips
     * $(""[rel=tooltip]"").tooltip();
     *
     * // activate popovers
     * $(""[rel=popover]"").popover();
     *
     * // activate popovers with hover states
     * $(""[rel=popover-hover]"").popover({ trigger: ""hover"" });
     *
     * // activate inline charts
     * runAllCharts();
     *
     * // setup widgets
     * setup_widgets_desktop();
     *
     * // run form elements
     * runAllForms();
     *
     ********************************
     *
     * pageSetUp() is needed whenever you load a page.
     * It initializes and checks for all basic elements of the page
     * and makes rendering easier.
     *
     */

        //pageSetUp();

        /*
         * ALL PAGE RELATED SCRIPTS CAN GO BELOW HERE
         * eg alert(""my home function"");
         *
         * var pagefunction = fun");
                // The script text is split across two WriteLiteral calls in the middle of a word.
                // The two writes join into one continuous script, so the split does not change the
                // output.
                WriteLiteral(@"ction() {
         *   ...
         * }
         * loadScript(""/js/plugin/_PLUGIN_NAME_.js"", pagefunction);
         *
         * TO LOAD A SCRIPT:
         * var pagefunction = function (){
         *  loadScript("".../plugin.js"", run_after_loaded);
         * }
         *
         * OR
         *
         * loadScript("".../plugin.js"", run_after_loaded);
         */

        // PAGE RELATED SCRIPTS


        // pagefunction

        var pagefunction = function () {
            $(""#search-error"").focus();
        };

        // end pagefunction

        // run pagefunction on load

        pagefunction();

    </script>
");
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs. The default! initializers only silence nullable
        /// warnings.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartSettings Settings { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
