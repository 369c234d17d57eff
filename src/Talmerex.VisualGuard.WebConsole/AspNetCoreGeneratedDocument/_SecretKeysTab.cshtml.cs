/*
 * Renders the secret-keys tab for an identity application client. It shows a DevExtreme data grid
 * bound to the page's IdentityAppClient model, a script element for the shared scripts file, and
 * inline JavaScript for editing and for a delete that needs confirmation. ExecuteAsync writes HTML
 * literals and helper output in document order. The grid loads and saves rows through actions on
 * the IdentityAppClientEndPoint controller in the VGApplication area. Deleting uses a custom
 * button that shows a dialog with a random three-digit code, and the DELETE request is sent only
 * after the typed code matches it.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.Pipes;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Mail;
    using System.Net.Security;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Claims;
    using System.Security.Principal;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Threading.Tasks;
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;



    using Talmerex.VisualGuard.WebConsole;

    using DevExtreme.AspNet.Mvc;

    using DevExtreme.AspNet.Mvc;



    using Talmerex.VisualGuard.WebConsole.Models.IdentityClient;
    #nullable restore
    /// <summary>
    /// Each checksum pairs a SHA-256 digest with the path of the view it covers, this tab or the
    /// area's _ViewImports, and the Identifier metadata names the view this class renders.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ba1cf5d5a261545b22902d83b090a1b536e00b8032661ca77938493e722d7e69", @"/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"4bd7f0c8657f43359ddb5e84ae3dc7d7954160210f3d5621dd57a9e5b17ee9ce", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGApplication_Views_Settings_IdentityClient__SecretKeysTab : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.IdentityClient.IdentityAppClient>
    {
        /// <summary>
        /// Shared across instances because it never changes; the "~/" prefix in the src value is
        /// resolved later by the UrlResolutionTagHelper added to the script element.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/assets/js/scripts.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to the current execution context; one runner is reused for
        /// each tag-helper element on the page.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Null until the scope manager property is first read, so a page that never reaches a
        /// tag-helper element never allocates one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// On first access it builds the manager from StartTagHelperWritingScope and
        /// EndTagHelperWritingScope, so a tag helper's body output can be buffered instead of
        /// written straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 1 "/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml"
  
    Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            // The style gives the grid headers a light gradient; the three divs opened here are
            // closed by the literal written right after the grid.
            WriteLiteral("\r\n<style>\r\n    .dx-datagrid-headers {\r\n        background-color: #f2f2f2;\r\n        background-image: linear-gradient(to top, #f2f2f2, #fafafa);\r\n    }\r\n</style>\r\n\r\n<div class=\"panel-container show\">\r\n    <div class=\"panel-content\">\r\n        <div class=\"form-row\">\r\n            ");
#nullable restore
#line 20 "/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml"
       // Paging is off, so every row from the load action appears on one page. Key("SecretKey")
       // makes the secret key value the row key, and the delete script sends that key as its id.
       // onRowUpdating and onRowInserting are JavaScript functions defined in the script block
       // below.
       Write(Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.Application.SecretKeysModel>()
            .ID("SecretKeysGrid")
            .ShowBorders(true)
            .Paging(p => { p.Enabled(false); })
            .Editing(e => e
                .Mode(GridEditMode.Popup)
                .AllowUpdating(true)
                .AllowAdding(true)
                .AllowDeleting(true)
                .Popup(p => {
                    // Sets the popup to 700 by 525 pixels with a visible title, used for both add
                    // and edit.
                    p.Title("Secret Key")
                    .ShowTitle(true)
                    .Width(700)
                    .Height(525);
                })
                .Form(f => {
                    f.Items(items => {
                        // A two-column group: SecretKey, Expiry and IsOverwriteWhenDeployed fill
                        // cells in order, then Description spans both columns as a 100-pixel-high
                        // text area.
                        items.AddGroup()
                        .ColCount(2)
                        .ColSpan(2)
                        .Items(groupItems => {
                            groupItems.AddSimpleFor(m => m.SecretKey);                            
                            groupItems.AddSimpleFor(m => m.Expiry);
                            groupItems.AddSimpleFor(m => m.IsOverwriteWhenDeployed);
                            groupItems.AddSimpleFor(m => m.Description)
                            .ColSpan(2)
                            .Editor(editor => editor.TextArea().Height(100));
                        });
                    });
                })
            )
            .Columns(columns => {
                // The column stays hidden and read-only but remains in each row's data, which is
                // how the delete script reads e.row.data.IdentityAppClientId. New rows get the
                // value from onRowInserting.
                columns.AddFor(m => m.IdentityAppClientId)
                               .ShowInColumnChooser(false)                               
                               .AllowSorting(false).AllowFiltering(false)
                               .DataType(GridColumnDataType.String)
                                .AllowEditing(false)
                               .Visible(false);
                columns.AddFor(m => m.SecretKey)
                               .ShowInColumnChooser(false)                               
                               .AllowSorting(false).AllowFiltering(false)
                               .DataType(GridColumnDataType.String)
                               .Visible(true);
                columns.AddFor(m => m.Description)
                               .ShowInColumnChooser(false)
                               .AllowSorting(false).AllowFiltering(false)
                               .DataType(GridColumnDataType.String)
                               .Visible(true);
                // Shows Expiry as a date with a 12-hour clock and an AM/PM marker.
                columns.AddFor(m => m.Expiry)
                              .ShowInColumnChooser(false)
                              .AllowSorting(false).AllowFiltering(false)
                              .DataType(GridColumnDataType.Date)
                              .Format("MM/dd/y hh:mm a")
                              .Visible(true);
                // A boolean column, so the grid shows the value as a check box.
                columns.AddFor(m => m.IsOverwriteWhenDeployed)
                              .ShowInColumnChooser(false)
                              .AllowSorting(false).AllowFiltering(false)
                              .DataType(GridColumnDataType.Boolean)
                              .Visible(true);
                // Edit keeps the grid's built-in behavior. Delete is routed to onRemoveClick so
                // the confirmation dialog runs before anything is removed.
                columns.Add().Type(GridCommandColumnType.Buttons)
                    .Buttons(b => {
                        b.Add().Name(GridColumnButtonName.Edit);
                        b.Add().Name(GridColumnButtonName.Delete).OnClick("onRemoveClick");
                    });
            })
            .Editing(editing => {
                editing.AllowUpdating(true);
                editing.AllowAdding(true);
                editing.AllowDeleting(true);
                editing.UseIcons(true);
            })
            .DataSource(d => d.Mvc()
                .Area("VGApplication")
                .Controller("IdentityAppClientEndPoint")
                .LoadAction("GetSecretKeysData")
                .UpdateAction("UpdateSecretKeysData")
                .InsertAction("InsertSecretKeysData")
                .DeleteAction("DeleteSecretKeysData")
                .Key("SecretKey")
                .LoadParams(new { identityAppClientId = Model.Id })
                )
            .OnRowUpdating("onRowUpdating")
            .OnRowInserting("onRowInserting")
        );

#line default
#line hidden
#nullable disable
            // Closes the form-row, panel-content and panel-container divs opened before the grid.
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n</div>\r\n");
            WriteLiteral("\r\n");
            // Opens the script tag-helper scope. The string argument is the element's unique id,
            // and the empty lambda means the element has no body.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ba1cf5d5a261545b22902d83b090a1b536e00b8032661ca77938493e722d7e6910274", async() => {
            }
            );
            // The URL-resolution helper rewrites the "~/" src into a path relative to the
            // application root before the tag is written.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper has set content, the element's own body is rendered, which here is
            // empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope opened by Begin and restores the previous context; every Begin
            // needs this matching End.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // onRowUpdating copies each field from oldData that is missing in newData, so the
            // update request carries the whole row and not only the edited fields. onRemoveClick
            // opens the dialog and prevents the button's default action.
            WriteLiteral("\r\n<script>\r\n    function onRowUpdating(e) {\r\n        for (var property in e.oldData) {\r\n            if (!e.newData.hasOwnProperty(property)) {\r\n                // add a non-existing value\r\n                e.newData[property] = e.oldData[property];\r\n            }\r\n        }\r\n    }\r\n\r\n    function onRemoveClick(e) {\r\n        ShowConfirmationDialog('Delete Secret Key', 'This action will delete the secret key CODE, you must confirm the deletion by typing the confirmation code and clicking the OK button', e);        \r\n        e.event.preventDefault();\r\n    }\r\n\r\n    function OnConfirmationCallAction(e) {\r\n        let url = '");
#nullable restore
#line 145 "/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml"
            // The delete URL is built on the server from the route values and placed inside a
            // JavaScript string literal.
            Write(Url.Action("DeleteSecretKeysData", "IdentityAppClientEndPoint", new { area = "VGApplication" }));

#line default
#line hidden
#nullable disable
            // The DELETE request sends the row key as id plus the row's client id. The grid is
            // refreshed only when the JSON reply has Success true; a false reply or a transport
            // error shows the same alert.
            WriteLiteral(@"';
        let key = e.row.key;
        let appClientId = e.row.data.IdentityAppClientId;
        $.ajax({
            url: url,
            type: 'DELETE',
            cache: false,
            data: { id: key, appClientId: appClientId },
            success: function (result) {
                if (result.Success) {                    
                    //e.component.deleteRow(e.component.getRowIndexByKey(key));
                    e.component.refresh(true); 
                }
                else {
                    ShowAlertMessage('Delete Secret Key', 'The secret key could not be deleted.', true);
                    
                }
            },
            error: function (xhr, status, error) {
                ShowAlertMessage('Delete Secret Key', 'The secret key could not be deleted.', true);

            }
        });
    }

    function onRowRemoving(e) {

        ShowConfirmationDialog('Delete Secret Key', 'This action will delete the secret key CODE, you must confirm the deletion by typing the confirmation code and clicking the OK button', e);



        //let confirmCode = ShowConfirmationDialog('Delete Secret Key', 'This action will delete the secret key CODE, you must confirm the deletion by typing the confirmation code and clicking the OK button', 'OK');
        //if(confirmCode) {
        //    e.cancel = true;
        //}
    }

    function onRowInserting(e) {
        e.data.IdentityAppClientId = '");
#nullable restore
#line 176 "/Areas/VGApplication/Views/Settings/IdentityClient/_SecretKeysTab.cshtml"
                                // Writes the model's Id, HTML-encoded, into the JavaScript string,
                                // so each new row is tied to this page's client before the insert
                                // request is sent.
                                Write(Model.Id);

#line default
#line hidden
#nullable disable
            // confirmCode is floor(random × 900 + 100), always a whole number from 100 to 999. For
            // example, random 0.5 gives 0.5 × 900 + 100 = 550, shown as "550". The typed text must
            // equal that string exactly, so "0550" or " 550" is rejected.
            WriteLiteral(@"';
    }

    //function OnConfirmationCallActionCancel() {

    //}

    //function OnConfirmationCallAction(e) {
    //    return true;
    //}

    function ShowConfirmationDialog(title, message, data) {
        let confirmCode = Math.floor(Math.random() * (999 - 100 + 1) + 100).toString();
        $.confirm({
            title: title,
            content: '' +
                '<form action="""" class=""formName"">' +
                '<div class=""form-group"">' +
                '<label>' + message + '</label>' +
                '<div>&nbsp;</div>' +
                '<label>Confirmation Code: <strong>' + confirmCode + '</strong></label>' +
                '<input type=""text"" placeholder=""Confirmation Code"" class=""name form-control"" id=""confirmationCode"" required />' +
                '</div>' +
                '</form>',
            buttons: {
                formSubmit: {
                    text: 'OK',
                    btnClass: 'btn-blue',
                    action: function (");
            // Returning false keeps the dialog open after a wrong code. On a match,
            // OnConfirmationCallAction runs only if a function with that name exists. Pressing
            // Enter in the field is turned into a click on OK, so the form never posts the page.
            WriteLiteral(@") {
                        var code = this.$content.find('#confirmationCode').val();
                        if (!code || code !== confirmCode) {
                            ShowAlertMessage('Confirmation Code', 'Invalid Confirmation Code', true);
                            return false;
                        }

                        if (typeof OnConfirmationCallAction !== ""undefined"") {
                            OnConfirmationCallAction(data);
                        }
                    }
                },
                cancel: function () {
                    //close
                },
            },
            onContentReady: function () {
                // bind to events
                var jc = this;
                this.$content.find('form').on('submit', function (e) {
                    // if the user submits the form by pressing enter in the field.
                    e.preventDefault();
                    jc.$$formSubmit.trigger('click'); // reference the button and click it
                });
            }
        });
    }

</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each RazorInject property is assigned by the view activator before ExecuteAsync runs;
        /// default! only covers the time before that.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url serves both the Url.Content call at the top of the page and the Url.Action call that
        /// builds the delete URL.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html is typed to IdentityAppClient and is the entry point for the DevExtreme grid
        /// builder used in ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.IdentityClient.IdentityAppClient> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
