/*
 * Emits a script that defines the vg-sendemail Vue component from the template element with id
 * vgsendemailtemplate, merges in the vgWorkflowBase mixin, and adds one method that turns a
 * textarea into a jqte rich-text editor. The C# side only writes this text; it does no other work.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowSendEmailComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "e0eb1563ecd26ad5795b1f641c3c55955d8931eb"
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
    /// Records the SHA1 checksums of the component view and of the shared view imports.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e0eb1563ecd26ad5795b1f641c3c55955d8931eb", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowSendEmailComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkflowSendEmailComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Runs synchronously despite the async signature, since nothing is awaited.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // LoadMessage builds an id selector from its first argument, so a txtAreaName of
            // "body" targets the element with id body and applies jqte to it. A name that has
            // characters with meaning in CSS selectors, such as a dot, would not match by id. If
            // nothing matches, jQuery calls jqte on an empty set.
            WriteLiteral(@"<script>
    var vgSendEmailComponent = Vue.extend({
            template: '#vgsendemailtemplate',
            mixins: [vgWorkflowBase],
            methods: {
                LoadMessage: function (txtAreaName, event) {
                    $('#'+txtAreaName).jqte();
                }
            }
        });
    Vue.component('vg-sendemail', vgSendEmailComponent);
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected by the framework before ExecuteAsync; page code can read it but not set it.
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
