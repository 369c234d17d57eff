/*
 * Renders the property panel for a send-email workflow node as a client-side template.
 * ExecuteAsync writes a script block of type text/x-template with id
 * VGWorkFlowNodeSendEmailProperties, fills it with the shared base-properties partial and then six
 * email fields, and ends with a second script that defines
 * VGWorkFlowNodeSendEmailProperties_Header. Every field is bound through Vue v-model to a property
 * of vgWorkflow.currentNode, so the panel reads and writes whichever node object the client code
 * has made current. Labels and the header text come from VGWebConsoleResource. Warning 1591 is
 * turned off so the public members need no XML doc comments.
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
    /// <summary>
    /// Each attribute pairs a source .cshtml path with a SHA1 checksum of that file; the second one
    /// covers the _ViewImports file that applies to this view.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e90fc56fe421ffbfbfd10bbe291355d40a921d99", @"/Areas/VGWorkflow/Views/Process/Properties/_VGWorkFlowNodeSendEmailProperties.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process_Properties__VGWorkFlowNodeSendEmailProperties : Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        /// <summary>
        /// The view activator sets these members through the inject attribute before ExecuteAsync
        /// runs. Of them, only Html is used below, to render the base partial.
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
        /// Writes the whole panel in one pass with no await, which is why warning 1998 is
        /// suppressed. The calls must keep their order, because a tag opened in one literal is
        /// often closed in a later literal, after a Write of a resource string.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Putting the panel inside a text/x-template script keeps the browser from rendering
            // it directly; client code can look it up by this id.
            WriteLiteral("\r\n<script type=\"text/x-template\" id=\"VGWorkFlowNodeSendEmailProperties\">\r\n    <div class=\"panel-container\">\r\n        <div class=\"panel-content\">\r\n            ");
            // Html.Partial renders the shared base-properties view synchronously. Write emits that
            // HTML content as it is, so the common node fields appear above the email fields.
            Write(
                                                                           Html.Partial("~/Areas/VGWorkflow/Views/Process/Properties/__VGWorkflowNodeBaseProperties.cshtml")
            );
            WriteLiteral(@"
            <div class=""form-group variable"">
                <label class=""form-label"">");
            // Write HTML-encodes the resource string, so any markup characters in a label show as
            // plain text.
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.To);
            // The asterisk marks To as required, and the empty invalid-feedback div gives
            // validation messages a place to appear. data-variableType multiple with the ';'
            // separator allows several values to be entered. The blur handler copies the element's
            // raw value into the node, so a value set without an input event is still stored when
            // focus leaves. GetVariableList() is evaluated in the Vue scope to supply the
            // vg-variable items.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <input type=\"text\" class=\"form-control form-control-sm\" id=\"to\" name=\"to\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.to\" v-on:blur=\"vgWorkflow.currentNode.to=$event.target.value\" data-variableType=\"multiple\" data-variableSeperator=\";\">\r\n                <div class=\"invalid-feedback\">                    \r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n            <div class=\"form-group variable\">\r\n                <label class=\"form-label\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ReceiverDisplayName);
            // Receiver display name has no asterisk and no invalid-feedback div, so it is optional
            // and shows no validation text.
            WriteLiteral(@"</label>
                <input type=""text"" class=""form-control form-control-sm"" id=""receiverDisplayName"" name=""receiverDisplayName"" autocomplete=""off"" v-model=""vgWorkflow.currentNode.receiverDisplayName"" v-on:blur=""vgWorkflow.currentNode.receiverDisplayName=$event.target.value"" data-variableType=""multiple"">
                <div class=""text-right"">
                    <vg-variable :lstItems=""GetVariableList()""></vg-variable>
                </div>
            </div>
            <div class=""form-group variable"">
                <label class=""form-label"">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.From);
            // From is required, like To, but it uses data-variableType single and declares no
            // separator, so it takes one value.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <input type=\"text\" class=\"form-control form-control-sm\" id=\"from\" name=\"from\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.from\" v-on:blur=\"vgWorkflow.currentNode.from=$event.target.value\" data-variableType=\"single\">\r\n                <div class=\"invalid-feedback\">\r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n            <div class=\"form-group variable\">\r\n                <label class=\"form-label\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SenderDisplayName);
            // Sender display name is optional and allows several values, mirroring the receiver
            // display name field.
            WriteLiteral(@"</label>
                <input type=""text"" class=""form-control form-control-sm"" id=""senderDisplayName"" name=""senderDisplayName"" autocomplete=""off"" v-model=""vgWorkflow.currentNode.senderDisplayName"" v-on:blur=""vgWorkflow.currentNode.senderDisplayName=$event.target.value"" data-variableType=""multiple"">
                <div class=""text-right"">
                    <vg-variable :lstItems=""GetVariableList()""></vg-variable>
                </div>
            </div>
            <div class=""form-group variable"">
                <label class=""form-label"">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Subject);
            // Subject is required and marked multiple, so more than one variable can be combined
            // in it.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <input type=\"text\" class=\"form-control form-control-sm\" id=\"subject\" name=\"subject\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.subject\" v-on:blur=\"vgWorkflow.currentNode.subject=$event.target.value\" data-variableType=\"multiple\">\r\n                <div class=\"invalid-feedback\">\r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n            <div class=\"form-group variable\">\r\n                <label class=\"form-label\" for=\"message\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Message);
            // Message is a ten-row textarea. Unlike the single-line inputs, it lacks the
            // form-control-sm class and has no data-variableType attribute. The label's for
            // attribute points to this textarea's id.
            WriteLiteral(" <span class=\"text-danger\">*</span></label>\r\n                <textarea class=\"form-control\" rows=\"10\" id=\"message\" name=\"message\" autocomplete=\"off\" v-model=\"vgWorkflow.currentNode.message\" v-on:blur=\"vgWorkflow.currentNode.message=$event.target.value\"></textarea>\r\n                <div class=\"invalid-feedback\">\r\n                </div>\r\n                <div class=\"text-right\">\r\n                    <vg-variable :lstItems=\"GetVariableList()\"></vg-variable>\r\n                </div>\r\n            </div>\r\n            <div class=\"form-group variable\">\r\n                <label class=\"form-label\">");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AttachmentVariableName);
            // Attachment variable name is optional and marked single, so it takes one value.
            WriteLiteral(@"</label>
                <input type=""text"" class=""form-control form-control-sm"" id=""attachmentVariableName"" name=""attachmentVariableName"" autocomplete=""off"" v-model=""vgWorkflow.currentNode.attachmentVariableName"" v-on:blur=""vgWorkflow.currentNode.attachmentVariableName=$event.target.value"" data-variableType=""single"">
                <div class=""text-right"">
                    <vg-variable :lstItems=""GetVariableList()""></vg-variable>
                </div>
            </div>
        </div>
    </div>
</script>

<script>

    function VGWorkFlowNodeSendEmailProperties_Header() {
        return '");
            // The header function's name is the template id plus _Header, the same pattern the
            // other property panels use. It returns the SendEmail resource string inside a
            // single-quoted JavaScript literal.
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SendEmail);
            // Closes the string literal, the function and the script. This is the last output of
            // the page.
            WriteLiteral("\';\r\n    }\r\n\r\n</script>\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
