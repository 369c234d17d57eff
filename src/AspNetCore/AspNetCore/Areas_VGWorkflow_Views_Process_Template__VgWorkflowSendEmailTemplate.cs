/*
 * Writes a fixed Vue template, a text/x-template script block with id vgsendemailtemplate, for a
 * workflow node drawn as a blue box with an envelope icon, the node's name, a delete control and a
 * drop area. The browser does not run a script of this type, so the markup stays inert text in the
 * page that client code can read by its id.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2d4a673c02b4c851671f297c1032b1e4e576e0e6", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkflowSendEmailTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkflowSendEmailTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The active highlight needs vgWorkflow to be defined and vgWorkflow.currentNodeId to
            // strictly equal item.id: ids 5 and 5 match, but 5 and "5" do not, since === does not
            // convert types.
            WriteLiteral(@"<script type=""text/x-template"" id=""vgsendemailtemplate"">
    <ul class=""send-email p-t-0 p-b-14"" style=""padding-bottom: 13px;"">
        <li>
            <a href=""#!"" class=""action-node send-email-node bg-blue node-title-container"" v-bind:class=""{'vgActive': (undefined !== vgWorkflow && vgWorkflow.currentNodeId === item.id)}"" v-on:click=""showNode(item, $event)"">                
                <span class=""outer-wrapper"">
                    <span class=""inner-wrapper""></span><i class=""fal fa-envelope""></i>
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
        /// <summary>
        /// Filled with the other RazorInject properties by Razor's page activator from dependency
        /// injection before ExecuteAsync; the private setter leaves assignment to it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
