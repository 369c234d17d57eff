/*
 * Writes a script block into the page that builds a Vue component from the element with id
 * vgifelsetemplate, mixes in vgWorkflowBase and registers it globally as vg-ifelse. ExecuteAsync
 * only emits this fixed text, so vgWorkflowBase and Vue must already be defined when the script
 * runs, and it must run before any Vue instance that uses the vg-ifelse tag is created.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowIfElseComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "24271b6f73544f05360d93b5142c52ef3555e1b0"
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
    /// Pairs each Razor source path with the SHA1 checksum of its contents.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"24271b6f73544f05360d93b5142c52ef3555e1b0", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowIfElseComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkflowIfElseComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Contains no await, which is why warning 1998 is switched off around it; the returned
        /// Task is complete once the literal has been written.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // In this verbatim string each doubled quote becomes one quote in the JavaScript.
            // ifElseSeqMethod lowercases childName and treats anything other than then as else:
            // "THEN" returns the first child whose name lowercases to then, while "else" or "x"
            // return the first else child. If there is no match, [0] on the empty filter gives
            // undefined, and this.item.children must be an array of objects with string names.
            WriteLiteral(@"<script>
    var vgifelseComponent = Vue.extend({
        template: '#vgifelsetemplate',
        methods: {
            ifElseSeqMethod: function (childName) {
                if (childName.toLowerCase() === ""then"") {
                    return this.item.children.filter(child => child.name.toLowerCase() === ""then"")[0];
                }
                else {
                    return this.item.children.filter(child => child.name.toLowerCase() === ""else"")[0];
                }
            }            
        },
        mixins: [vgWorkflowBase]
    });
    Vue.component('vg-ifelse', vgifelseComponent);
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled in by the framework through RazorInject before the page runs; the private setter
        /// keeps page code from replacing it.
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
