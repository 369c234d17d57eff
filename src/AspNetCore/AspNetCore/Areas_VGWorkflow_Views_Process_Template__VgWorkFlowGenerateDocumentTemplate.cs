/*
 * Writes one fixed Vue template to the response: a script block of type text/x-template with id
 * vggeneratedocumenttemplate, which the browser does not run, describing a workflow node as a blue
 * clickable box with a PDF icon, the node's name, a delete control and a drop area. ExecuteAsync
 * holds no per-request logic, so every render yields the same markup.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e42d643dbbe314c368b04b05c6ac73739cfb681d", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkFlowGenerateDocumentTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkFlowGenerateDocumentTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // vgActive is added only when vgWorkflow is defined and its currentNodeId equals
            // item.id, e.g. both 12; checking undefined first stops the expression from reading
            // currentNodeId off an undefined value.
            WriteLiteral(@"<script type=""text/x-template"" id=""vggeneratedocumenttemplate"">
    <ul class=""send-email p-t-0 p-b-14"" style=""padding-bottom: 13px;"">
        <li>
            <a href=""#!"" class=""action-node send-email-node bg-blue node-title-container"" v-bind:class=""{'vgActive': (undefined !== vgWorkflow && vgWorkflow.currentNodeId === item.id)}"" v-on:click=""showNode(item, $event)"">
                <span class=""outer-wrapper"">
                    <span class=""inner-wrapper""></span><i class=""fal fa-file-pdf""></i>
                    {{this.nodeName(item)}}
                </span>
                <span class=""delete-node"" v-on:click=""deleteNode"">
                </span>
                <vg-workflowdroppablearea :id=""item.id""></vg-workflowdroppablearea>
            </a>
        </li>
    </ul>
</script>


");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Razor's page activator fills this and the other RazorInject properties from dependency
        /// injection before ExecuteAsync runs; the private setter leaves that assignment to the
        /// activator.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
