/*
 * Writes a script that defines the vg-userapproval Vue component from the template with id
 * vguserapprovaltemplate, with vgWorkflowBase as its only mixin, and registers it globally. The
 * page adds no methods or props of its own, and its output is the same fixed text on every render.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserApprovalComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "58217d2da11550df94258380d8ddf3f24f51ac74"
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
    /// Lists the source views by path together with the SHA1 checksum of each file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"58217d2da11550df94258380d8ddf3f24f51ac74", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserApprovalComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkFlowUserApprovalComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Marked async only to match the base signature; it awaits nothing and completes once the
        /// literal is written.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The blank lines after the closing script tag are written to the response as they
            // stand, as plain whitespace.
            WriteLiteral(@"<script>
    var vgUserApprovalComponent = Vue.extend({
            template: '#vguserapprovaltemplate',
            mixins: [vgWorkflowBase]
        });
    Vue.component('vg-userapproval', vgUserApprovalComponent);
</script>


");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Assigned by the framework through RazorInject; the private setter blocks reassignment
        /// from page code.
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
