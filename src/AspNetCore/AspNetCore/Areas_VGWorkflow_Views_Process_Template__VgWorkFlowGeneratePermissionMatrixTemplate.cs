/*
 * Writes to the response a fixed Vue template, a text/x-template script block with id
 * vggeneratepermissionmatrixtemplate, for a workflow node shown as a blue box with a spreadsheet
 * icon, the node's name, a delete control and a drop area bound to the node's id. The markup
 * matches the document, user and email node templates apart from its id, icon and whitespace, so a
 * change to the shared node layout has to be made in each of them.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    /// <summary>
    /// Records a SHA1 hash for each named view file, the second one shared with the other templates
    /// here, so Razor hosting can spot when a file on disk no longer matches this class.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"93c160430577dcf0aa706b5bdba3296b91b4d0ca", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkFlowGeneratePermissionMatrixTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkFlowGeneratePermissionMatrixTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Marked async only to fit the RazorPage override; it finishes synchronously after its
        /// single WriteLiteral call.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"<script type=""text/x-template"" id=""vggeneratepermissionmatrixtemplate"">
    <ul class=""send-email p-t-0 p-b-14"" style=""padding-bottom: 13px;"">
        <li>
            <a href=""#!"" class=""action-node send-email-node bg-blue node-title-container"" v-bind:class=""{'vgActive': (undefined !== vgWorkflow && vgWorkflow.currentNodeId === item.id)}"" v-on:click=""showNode(item, $event)"">
                <span class=""outer-wrapper"">
                    <span class=""inner-wrapper""></span><i class=""fal fa-file-excel""></i>
                    {{this.nodeName(item)}}
                </span>
                <span class=""delete-node"" v-on:click=""deleteNode"">
                </span>
                <vg-workflowdroppablearea :id=""item.id""></vg-workflowdroppablearea>
            </a>
        </li>
    </ul>
</script>");
        }
        #pragma warning restore 1998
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
