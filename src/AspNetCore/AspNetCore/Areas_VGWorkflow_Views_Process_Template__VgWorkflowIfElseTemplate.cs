/*
 * Writes a fixed Vue template with id vgifelsetemplate that draws a condition node as a violet
 * diamond showing the node's name and item.vgExpression, followed by one branch per entry in
 * item.children. Each branch shows its name, a drop area keyed by the branch id, and a nested
 * vg-workflowsequence fed by ifElseSeqMethod(child2.name); the sequence markup in this document
 * can in turn emit vg-ifelse, so the two tags appear in each other's markup. The markup is split
 * over two WriteLiteral calls that together form one string.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ed34f43d3ebed9b0e03879dad0353374f688f99d", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkflowIfElseTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkflowIfElseTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The v-for walks item.children with index2 as position, e.g. two children named Yes
            // and No yield two condition-case items, each calling ifElseSeqMethod with its own
            // name; an item with no children still renders the diamond and the start drop area,
            // with an empty branch list.
            WriteLiteral(@"<script type=""text/x-template"" id=""vgifelsetemplate"">
    <ul class=""if-condition"">
        <li class=""set-condition"">
            <a class=""diamond-shape bg-violet node-title-container"" v-bind:class=""{'vgActive': (undefined !== vgWorkflow && vgWorkflow.currentNodeId === item.id)}"" href=""#!"" v-on:click=""showNode(item, $event)"">
                <span class=""condition-line"">
                    <span class=""outer-wrapper"">
                        <span class=""inner-wrapper""></span><i class=""fal fa-network-wired""></i>
                        <span>
                            {{this.nodeName(item)}}
                        </span>
                        <span class=""d-block w-100 text-ellipses"">{{item.vgExpression}}</span>
                    </span>
                    <span class=""delete-node"" v-on:click=""deleteNode"">
                    </span>
                </span>
            </a>
            <ul>
                <li class=""condition-case"" v-for=""(child2, index2) in item.children"" :key2=");
            // Continues the previous write with no separator, so the :key2="index2" attribute
            // split across the two calls is whole in the output; a change at this seam must keep
            // the quoted value attached.
            WriteLiteral(@"""index2"" :child2=""child2"">
                    <a>
                        {{child2.name}}                        
                        <vg-workflowdroppablearea :id=""child2.id""></vg-workflowdroppablearea>
                    </a>
                    <ul class=""dotted-line dotted-line-padding"">
                        <li class=""set-condition"">
                            <vg-workflowsequence :item=""ifElseSeqMethod(child2.name)"">
                            </vg-workflowsequence>
                        </li>
                    </ul>
                </li>
            </ul>            
            <vg-workflowdroppableareastart :id=""item.id""></vg-workflowdroppableareastart>
        </li>
    </ul>
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by Razor's page activator from dependency injection before ExecuteAsync runs.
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
