/*
 * Emits a script that registers vg-workflowsequence as a global Vue component. The component has
 * only the template with id vgworkflowsequencetemplate and the vgWorkflowBase mixin, so all of its
 * behaviour and data come from those two. Both must exist on the page by the time the script runs.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowSequenceComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "85877dced29d3f4045a7b045ba423022116fcb34"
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
    /// Ties this class to the SHA1 checksums of its component view and the shared imports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"85877dced29d3f4045a7b045ba423022116fcb34", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowSequenceComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkflowSequenceComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Awaits nothing, so warning 1998 is disabled; the work is a single synchronous write.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // vgWorkflowBase is referenced by name at run time, so the script throws a
            // ReferenceError if it has not been declared earlier in the page.
            WriteLiteral(@"<script>
    var vgWorkflowSequenceComponent = Vue.extend({
        template: '#vgworkflowsequencetemplate',
        mixins: [vgWorkflowBase]
    });
    Vue.component('vg-workflowsequence', vgWorkflowSequenceComponent);
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These injected helpers are set by the framework and stay unused by the emitted script.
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
