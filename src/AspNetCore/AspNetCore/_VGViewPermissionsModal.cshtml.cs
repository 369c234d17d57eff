/*
 * Renders a permissions dialog as Bootstrap modal markup together with the jQuery script that
 * drives it. The page writes the static HTML, localized labels and a server-built data URL in
 * order. The script relies on four page-level variables (viewPermissionsForEntityId, areaName,
 * controllerName, titleText), which the host page must set before it opens the modal. Opening the
 * modal fetches an HTML fragment by AJAX into the empty body, closing it clears that content, and
 * the Export button hands off to ExportPermissions.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    #line 1 "WebProviders\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole;
    
    #line 2 "WebProviders\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Engine;
    
    #line 3 "WebProviders\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models;
    
    
    /// <summary>
    /// Records a SHA1 checksum for each listed view file, which lets the Razor hosting tell whether
    /// a source file has changed since this class was built.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6cdc423b79d87a7be2a0fdb5031d48a08f352e20", @"/Views/Shared/_VGViewPermissionsModal.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGViewPermissionsModal : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Emits the page strictly top to bottom, alternating literal markup with Write calls, so
        /// the order of these calls is the order of the HTML and script in the response.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div class=\"modal fade\" id=\"viewPermissionsModal\" tabindex=\"-1\" role=\"dialog\" aria-hidden=\"true\">\r\n    <div class=\"modal-dialog\" role=\"document\">\r\n        <div class=\"modal-content\" style=\"width: 800px;\">\r\n            <div class=\"modal-header\">\r\n                <h4 class=\"modal-title\" id=\"myModalLabel\">\r\n                    <i class=\"fal fa-key\"></i>\r\n                    ");
#nullable restore
#line 7 "WebProviders\Views\Shared\_VGViewPermissionsModal.cshtml"
               // Write HTML-encodes the localized title before inserting it into the h4 heading.
               Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ViewPermissions);

#line default
#line hidden
#nullable disable
            // The small span stays empty until the shown handler fills it, and the modal body
            // stays empty until the AJAX call injects the permissions grid.
            WriteLiteral(@"
                <small class=""m-0 text-muted"">
                    <span id=""spnViewPermissionHeaderText""></span>
                </small>
                </h4>
                <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                    <span aria-hidden=""true""><i class=""fal fa-times""></i></span>
                </button>
            </div>
            <div class=""modal-body"" id=""viewPermissionsData"" style=""max-height: 750px; overflow: auto; padding: 5px;"">

            </div>
            <div class=""modal-footer modalFooter"">
                <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button"" id=""btnCancelGrantRevokeRole"" name=""btnCancelGrantRevokeRole"" data-dismiss=""modal"">");
#nullable restore
#line 23 "WebProviders\Views\Shared\_VGViewPermissionsModal.cshtml"
                                                                                                                                                                                                                                                   // The Cancel button closes the dialog through
                                                                                                                                                                                                                                                   // data-dismiss alone, which in turn fires the hidden
                                                                                                                                                                                                                                                   // handler that clears the body.
                                                                                                                                                                                                                                                   Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            // The export button's id is the hook for both the click binding and
            // ShowHideExportButton.
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnExportViewPermissions\" name=\"btnExportViewPermissions\">");
#nullable restore
#line 24 "WebProviders\Views\Shared\_VGViewPermissionsModal.cshtml"
                                                                                                                                                                                                                                                                                                                                                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Export);

#line default
#line hidden
#nullable disable
            // The script's jQuery UI setup targets every .modal-content and .modal-dialog already
            // on the page when it runs, not only this dialog's. The minimum size is 498 by 581
            // pixels.
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>


<script>

    var viewPermissionsForEntityId;
    var areaName;
    var controllerName;
    var titleText;

    $('.modal-content').resizable({
        //alsoResize: "".modal-dialog"",
        minHeight: 581,
        minWidth: 498
    });
    $('.modal-dialog').draggable();

    //On modal loading
    $(""#viewPermissionsModal"").on('shown.bs.modal', function () {
        LoadViewPermissionsData(viewPermissionsForEntityId, areaName, controllerName);
        let headerText = '");
#nullable restore
#line 56 "WebProviders\Views\Shared\_VGViewPermissionsModal.cshtml"
                     // The localized title is encoded into a single-quoted JavaScript string, so
                     // the header reads, for example, "View Permissions: Users" when titleText is
                     // "Users".
                     Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ViewPermissions);

#line default
#line hidden
#nullable disable
            // Clearing on hidden means a later open for a different entity starts from an empty
            // body and header instead of showing stale rows.
            WriteLiteral(@"';
       
        $(""#spnViewPermissionHeaderText"").text(headerText + ': ' + titleText);
    });

    //On Grant modal closing.
    $(""#viewPermissionsModal"").on('hidden.bs.modal', function () {
        $(""#viewPermissionsData"").html('');
        $(""#viewPermissionsData"").empty();
        $(""#viewPermissionsModalLabel"").text('');
        $(""#spnViewPermissionHeaderText"").empty();
    });

    //Export button click event
    $(""#btnExportViewPermissions"").on('click', function () {
        ExportPermissions();
    });

    function ShowHideExportButton(entityGridInstance) {
        if (null !== entityGridInstance && 0 >= entityGridInstance.totalCount()) {
            $(""#btnExportViewPermissions"").hide();
        }
        else {
            $(""#btnExportViewPermissions"").show();
        }
    }

    function LoadViewPermissionsData(viewPermissionsForEntityId, areaName, controllerName) {
        var url = '");
#nullable restore
#line 92 "WebProviders\Views\Shared\_VGViewPermissionsModal.cshtml"
              // Url.Action builds the route to GetViewPermissionsModalDataGrid on the Permission
              // controller in the VGApplication area on the server, and the script embeds the
              // result as a string literal.
              Write(Url.Action("GetViewPermissionsModalDataGrid", "Permission", new { area = "VGApplication" }));

#line default
#line hidden
#nullable disable
            // With cache: false, jQuery appends a timestamp parameter so each open fetches fresh
            // data. A falsy result such as an empty string is reported as an error instead of
            // being inserted. ShowHideExportButton hides the button only for a non-null grid whose
            // totalCount is 0 or less: 0 rows hides it, while 3 rows or a null grid shows it.
            WriteLiteral(@"';
        $.ajax({
            url: url,
            type: 'GET',
            data: { viewPermissionsForEntityId: viewPermissionsForEntityId, areaName: areaName, controllerName: controllerName},
            cache: false,
            success: function (result) {
                if (result) {
                    $(""#viewPermissionsData"").empty();
                    $(""#viewPermissionsData"").html(result);

                    if (0 < titleText.length) {
                        $(""#viewPermissionsModalLabel"").text('View Permissions' + titleText);
                    }
                    else {
                        $(""#viewPermissionsModalLabel"").text('View Permissions');
                    }
                }
                else {
                    ErrorAlert('Unable to load the permissions.', 1000, null, 0);
                }
            },
            error: function (xhr, status, error) {
                ErrorAlert(error || status, 1000, null, 0);
            }
        });
    }

</script>
");
        }
        #pragma warning restore 1998
#nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Supplies the Url.Action call that builds the AJAX address in the script.
        /// </summary>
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
