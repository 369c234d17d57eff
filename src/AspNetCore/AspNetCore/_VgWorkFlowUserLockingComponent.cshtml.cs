/*
 * Writes a script that defines the vg-userlocking Vue component from the template with id
 * vguserlockingtemplate and the shared vgWorkflowBase mixin, then registers it globally. The page
 * carries no C# logic beyond emitting this text and holding the framework-injected helpers.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserLockingComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "671598813f3568b8f78bcd213eaddd1840844617"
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
    /// Records each source view path with the SHA1 checksum of its contents.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"671598813f3568b8f78bcd213eaddd1840844617", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkFlowUserLockingComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkFlowUserLockingComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Has no await, so the Task is already complete when the method returns.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Vue.component registers the tag globally, so any later Vue instance on the page can
            // use vg-userlocking without listing it locally.
            WriteLiteral(@"<script>
    var vgUserLockingComponent = Vue.extend({
            template: '#vguserlockingtemplate',
            mixins: [vgWorkflowBase]
        });
    Vue.component('vg-userlocking', vgUserLockingComponent);
</script>



");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected through RazorInject; the private setter leaves assignment to the framework.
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
