/*
 * Emits a script that registers vg-changepasswordnextlogon as a global Vue component, built from
 * the template with id vgworkflowuserchangepasswordnextlogontemplate plus the vgWorkflowBase
 * mixin. The tag name in Vue.component differs from the JavaScript variable name, so markup must
 * use vg-changepasswordnextlogon, not the variable name.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserChangePasswordNextLogonComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "663bad26ec8deaafbf27eb3cacaef99d165a3d14"
#pragma checksum "/Areas/VGWorkflow/Views/_ViewImports.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "debe131582aba966cd0830b2c6103194c78e220a"
namespace AspNetCore {
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line hidden
    #line 1 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity;

#line default
#line hidden
    #line 2 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"

#line default
#line hidden
    /// <summary>
    /// Holds SHA1 checksums that pair this page with its component view and the shared imports.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"663bad26ec8deaafbf27eb3cacaef99d165a3d14", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserChangePasswordNextLogonComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkFlowUserChangePasswordNextLogonComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Runs without any await, so warning 1998 is disabled around it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The template selector must match the template element's id exactly, since the hash
            // prefix makes it an id lookup.
            WriteLiteral(@"<script>
    var vgMustChangePasswordNextLogonComponent = Vue.extend({
            template: '#vgworkflowuserchangepasswordnextlogontemplate',
            mixins: [vgWorkflowBase]
        });
    Vue.component('vg-changepasswordnextlogon', vgMustChangePasswordNextLogonComponent);
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework supplies this before rendering; it is read-only to page code.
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
