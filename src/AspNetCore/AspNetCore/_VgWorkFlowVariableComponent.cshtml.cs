/*
 * Emits a script that defines the vg-variable Vue component, which accepts an lstItems object prop
 * and merges in vgWorkflowBase. Its one method inserts a chosen variable name into the input or
 * textarea of the surrounding div.variable block. It passes the element's id and the name to one
 * of two global helpers, chosen by the element's data-variableType attribute, then focuses the
 * field and closes open dropdown menus. The script text is split across two consecutive
 * WriteLiteral calls.
 */
#pragma checksum "/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowVariableComponent.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "c206073a10550bd72450495fd73124eed18c4ee5"
#pragma checksum "/Areas/VGWorkflow/Views/_ViewImports.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "debe131582aba966cd0830b2c6103194c78e220a"
namespace AspNetCore {
    using System;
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
    /// Pairs the variable component view and the shared imports with their SHA1 checksums.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c206073a10550bd72450495fd73124eed18c4ee5", @"/Areas/VGWorkflow/Views/Process/Component/_VgWorkflowVariableComponent.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Component__VgWorkflowVariableComponent : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Awaits nothing; the two writes run in order and their text is joined in the output.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // AddParameterToControl first calls preventDefault so the click does not trigger the
            // element's default action. It then walks up from the clicked element to the nearest
            // div.variable, takes its first input, and falls back to its first textarea. If
            // neither exists, varInput stays undefined, the id read is undefined, and the selector
            // becomes #undefined. The variable name gets a leading hash, so userName is passed as
            // #userName.
            WriteLiteral(@"<script>
    var vgVariableComponent = Vue.extend({
            template: '#vgvariabletemplate',
            mixins: [vgWorkflowBase],
            props: {
                lstItems: Object,
            },
            methods: {
                AddParameterToControl: function (variableName, event) {                
                        event.preventDefault();
                        var callingControl = event.target;
                        var varInputLabel = $(callingControl).parents(""div.variable"")[0];
                        var varInput = $(varInputLabel).find(""input"")[0];
                        if(undefined === varInput) {
                            varInput = $(varInputLabel).find(""textarea"")[0];
                        }
                    
                        var varInputData = $(varInput).attr(""data-variableType"");
                        var varInputId = $(varInput).attr(""Id"");
                        variableName = '#' + variableName;

                        if(varIn");
            // This literal continues the previous one in the middle of an identifier, so nothing
            // may be written between the two calls. A field marked single goes to
            // AddParameterSingle and any other value, including none, goes to AddParameter. For
            // example, an id of txtTo with the name userName calls AddParameterSingle("txtTo",
            // "#userName"). Removing the show class closes every element with the dropdown-menu
            // class, not only the one that was clicked.
            WriteLiteral(@"putData === 'single')
                        {
                            AddParameterSingle(varInputId, variableName);                                                      
                        }
                        else
                        {
                            AddParameter(varInputId, variableName);
                        }
                        $(""#"" + varInputId).focus();  
                        $("".dropdown-menu"").removeClass(""show"");
                }                
            }
        });
    Vue.component('vg-variable', vgVariableComponent);
</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by the framework before ExecuteAsync runs; page code cannot reassign it.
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
