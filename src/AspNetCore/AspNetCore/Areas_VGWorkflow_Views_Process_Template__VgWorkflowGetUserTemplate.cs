/*
 * Writes a fixed Vue template, a text/x-template script block with id vggetusertemplate, for a
 * workflow node drawn as a blue box with a user icon and the node's name. Clicking the box calls
 * showNode with the node and the click event, the inner delete span calls deleteNode, and a
 * vg-workflowdroppablearea bound to item.id sits inside the link.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"02d8a0b5df3ca4b7edb833083679dcbf6f9c3229", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkflowGetUserTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkflowGetUserTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // WriteLiteral emits the text as is, without HTML encoding, so the Vue bindings and
            // the double-brace nodeName(item) expression reach the browser intact; href="#!" keeps
            // a click on the box from leaving the page.
            WriteLiteral(@"<script type=""text/x-template"" id=""vggetusertemplate"">
    <ul class=""send-email p-t-0 p-b-14"" style=""padding-bottom: 13px;"">
        <li>
            <a href=""#!"" class=""action-node send-email-node bg-blue node-title-container"" v-bind:class=""{'vgActive': (undefined !== vgWorkflow && vgWorkflow.currentNodeId === item.id)}"" v-on:click=""showNode(item, $event)"">
                <span class=""outer-wrapper"">
                    <span class=""inner-wrapper""></span><i class=""fal fa-user""></i>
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
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Like the other RazorInject properties, set from dependency injection by Razor's page
        /// activator before ExecuteAsync; its generic argument matches the page's dynamic model
        /// type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
