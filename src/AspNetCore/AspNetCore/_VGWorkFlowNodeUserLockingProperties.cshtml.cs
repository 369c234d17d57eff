/*
 * Renders the property panel for a user-locking workflow node as a text/x-template script with id
 * VGWorkFlowNodeUserLockingProperties, followed by a script defining
 * VGWorkFlowNodeUserLockingProperties_Header. After the shared base-properties partial it offers a
 * required user id input and a required true/false select for the lockout state, both bound by Vue
 * v-model to vgWorkflow.currentNode.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using TagHelpers = Microsoft.AspNetCore.Mvc.TagHelpers;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using Talmerex.VisualGuard.WebConsole.Models;
    
    #line default
    #line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5099f2c7fbe23c0c27ed0cca4ec163d2d740e8e1", @"/Areas/VGWorkflow/Views/Process/Properties/_VGWorkFlowNodeUserLockingProperties.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Properties__VGWorkFlowNodeUserLockingProperties : Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        /// <summary>
        /// These members are set through the inject attribute before ExecuteAsync runs; only Html
        /// is used here.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<object> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Has no await, hence warning 1998 is suppressed. The literal fragments must stay in
        /// order, since tags opened in one are closed in a later one.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<script type=\"text/x-template\" id=\"VGWorkFlowNodeUserLockingProperties\">\r\n    <div class=\"panel-container\">\r\n        <div class=\"panel-content\">\r\n            ");
            // The shared base fields are rendered first, above the locking-specific ones.
            Write(
                                                                           Html.Partial("~/Areas/VGWorkflow/Views/Process/Properties/__VGWorkflowNodeBaseProperties.cshtml")
            );
            WriteLiteral(@"
            <div class=""form-group variable"">
                <label class=""form-label"">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UserId);
            // User id is required and marked single. The blur handler copies the raw value into
            // currentNode.userId when focus leaves, and vg-variable offers the items from
            // GetVariableList().
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <input type=\"text\" class=\"form-control form-control-sm\" id=\"userId\" name=\"userId\" data-variableType=\"single\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.userId\" v-on:blur=\"vgWorkflow.currentNode.userId=$event.target.value\">\r\n                <div class=\"invalid-feedback\">\r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n            <div class=\"form-group variable\">\r\n                <label class=\"form-label\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.IsLockedOut);
            // The lockout select has no variable picker. Its options carry plain value attributes,
            // so v-model stores the strings 'false' or 'true' in currentNode.isLockedOut. The
            // current model value, not the selected attribute, decides which option shows.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <select id=\"ddlIsLockedOut\" name=\"ddlIsLockedOut\" class=\"form-control\" v-model=\"vgWorkflow.currentNode.isLockedOut\">\r\n                    <option value=\"false\" selected>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.False);
            WriteLiteral("</option>\r\n                    <option value=\"true\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.True);
            WriteLiteral(@"</option>
                </select>
            </div>
        </div>
    </div>
</script>

<script>

    function VGWorkFlowNodeUserLockingProperties_Header() {
        return '");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UserLocking);
            // Closes the header function, which returns the UserLocking string in single quotes,
            // and ends the page.
            WriteLiteral("\';\r\n    }\r\n</script>\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
