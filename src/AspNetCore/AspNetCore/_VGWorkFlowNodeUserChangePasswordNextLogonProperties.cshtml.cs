/*
 * Renders the property panel for a workflow node that requires a user to change password at next
 * logon. It writes a text/x-template script with id
 * VGWorkFlowNodeUserChangePasswordNextLogonProperties, containing the shared base-properties
 * partial and a single required user id input bound to vgWorkflow.currentNode.userId. A following
 * script defines the matching _Header function.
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
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"61c2d6846fd134eec7bf7986ba9884efeacb5b15", @"/Areas/VGWorkflow/Views/Process/Properties/_VGWorkFlowNodeUserChangePasswordNextLogonProperties.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Properties__VGWorkFlowNodeUserChangePasswordNextLogonProperties : Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        /// <summary>
        /// These members are set through the inject attribute before ExecuteAsync runs; only Html
        /// is used.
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
        /// Has no await, so warning 1998 is suppressed. The writes must stay in order because tags
        /// span several fragments.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<script type=\"text/x-template\" id=\"VGWorkFlowNodeUserChangePasswordNextLogonProperties\">\r\n    <div class=\"panel-container\">\r\n        <div class=\"panel-content\">\r\n            ");
            // The shared base fields are placed above the user id field.
            Write(
                                                                           Html.Partial("~/Areas/VGWorkflow/Views/Process/Properties/__VGWorkflowNodeBaseProperties.cshtml")
            );
            WriteLiteral(@"
            <div class=""form-group variable"">
                <label class=""form-label"">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UserId);
            // User id is marked single and required. Its blur handler copies the raw value back to
            // the node. The same literal closes the template and opens the header script, whose
            // function returns its text inside double quotes, where the sibling panels use single
            // quotes.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <input type=\"text\" class=\"form-control form-control-sm\" id=\"userId\" name=\"userId\" data-variableType=\"single\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.userId\" v-on:blur=\"vgWorkflow.currentNode.userId=$event.target.value\">\r\n                <div class=\"invalid-feedback\">\r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</script>\r\n\r\n\r\n<script>\r\n    function VGWorkFlowNodeUserChangePasswordNextLogonProperties_Header() {\r\n        return \"");
            // The MustChangePassword resource string becomes the panel header, written
            // HTML-encoded.
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.MustChangePassword);
            WriteLiteral("\";\r\n    }\r\n</script>\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
