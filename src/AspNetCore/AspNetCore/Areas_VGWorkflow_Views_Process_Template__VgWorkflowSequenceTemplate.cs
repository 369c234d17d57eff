/*
 * Writes a fixed Vue template with id vgworkflowsequencetemplate that renders every entry of
 * item.nodes as one node component chosen from its $type. The choice is a v-if / v-else-if chain
 * of case-insensitive substring tests, so the first matching test wins and a node whose $type
 * matches none leaves its wrapper div empty. The markup is split over two WriteLiteral calls that
 * join into one string.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5463372322b974e19e575cd7cc7911c4582fd5d3", @"/Areas/VGWorkflow/Views/Process/Template/_VgWorkflowSequenceTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Template__VgWorkflowSequenceTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each test lowercases both sides before includes, so mixed-case literals like
            // 'VGWorkFlowNodeGenerateDocument' match any casing; e.g. a $type of
            // 'Workflow.VGWorkflowNodeSendEmail' lowercases to contain 'vgworkflownodesendemail'
            // and renders vg-sendemail. Because the tests are substring checks taken in order, a
            // new type whose name contains an earlier token, such as 'vgworkflownodeif', is taken
            // by that earlier branch, so place new cases with that in mind. Every node needs a
            // string $type, since toLowerCase is called on it directly.
            WriteLiteral(@"<script type=""text/x-template"" id=""vgworkflowsequencetemplate"">
    <div>
        <div v-for=""(child, index) in item.nodes"" :key=""index"" :child=""child"">
            <vg-sendemail v-if=""child.$type.toLowerCase().includes('vgworkflownodesendemail'.toLowerCase())"" :item=""child""></vg-sendemail>
            <vg-getuser v-else-if=""child.$type.toLowerCase().includes('vgworkflownodegetuser'.toLowerCase())"" :item=""child""></vg-getuser>
            <vg-ifelse v-else-if=""child.$type.toLowerCase().includes('vgworkflownodeif'.toLowerCase())"" :item=""child""></vg-ifelse>
            <vg-assignroletouser v-else-if=""child.$type.toLowerCase().includes('vgworkflownodeassignroletouser'.toLowerCase())"" :item=""child""></vg-assignroletouser>
            <vg-userapproval v-else-if=""child.$type.toLowerCase().includes('vgworkflownodeuserapproval'.toLowerCase())"" :item=""child""></vg-userapproval>
            <vg-generateurl v-else-if=""child.$type.toLowerCase().includes('VGWorkFlowNodeGenerateActivationUrl'.toLowerCase())"" :item=""ch");
            // Completes the :item="child" binding that the previous write cut off, so both writes
            // must stay adjacent and unseparated.
            WriteLiteral(@"ild""></vg-generateurl>
            <vg-userlocking v-else-if=""child.$type.toLowerCase().includes('VGWorkFlowNodeUserLocking'.toLowerCase())"" :item=""child""></vg-userlocking>
            <vg-changepasswordnextlogon v-else-if=""child.$type.toLowerCase().includes('VGWorkFlowNodeUserChangePasswordNextLogon'.toLowerCase())"" :item=""child""></vg-changepasswordnextlogon>
            <vg-callurl v-else-if=""child.$type.toLowerCase().includes('VGWorkflowNodeCallUrl'.toLowerCase())"" :item=""child""></vg-callurl>
            <vg-generatedocument v-else-if=""child.$type.toLowerCase().includes('VGWorkFlowNodeGenerateDocument'.toLowerCase())"" :item=""child""></vg-generatedocument>
            <vg-generatepermissionmatrix v-else-if=""child.$type.toLowerCase().includes('VGWorkFlowNodeGeneratePermissionMatrix'.toLowerCase())"" :item=""child""></vg-generatepermissionmatrix>
        </div>
    </div>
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
        /// Set by Razor's page activator from dependency injection before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
