/*
 * Renders a Bootstrap modal dialog containing a DevExtreme tree of roles that can be revoked, and
 * the inline script that loads and drives it. ExecuteAsync writes the markup in document order: a
 * title taken from the model, the tree, then Cancel and Revoke buttons with localized captions. In
 * the browser, BindTreeToRevokeRole posts the chosen items and fills the tree from the reply.
 * OnRevokeRoleTreeViewItemClick records the clicked role's NodeId and ParentId.
 * RevokeSelectedRoles posts those two values with the items to revoke the role. The page-wide
 * selection variables link these steps, so a bind and a click must come before a revoke can send
 * anything.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Razor;
    using Talmerex.VisualGuard.WebConsole.Resources;
#nullable restore
#line 2 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Controllers;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3fefe6bb09e14e1fc3d9d793896efac1db9a02b4", @"/Views/Shared/_VGRevokeRoleTreeViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGRevokeRoleTreeViewPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<VGGrantRevokeRoleTreeModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing here is awaited, so the whole page is written synchronously in call order;
        /// moving a Write call moves its output in the HTML.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 1 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRevokeRoleTreeViewPartial.cshtml"
   
    // Url.Content resolves "~" against the application's base path, so an app served under
    // "/console" gets "/console/img/WebConsole/"; the tree's item template puts this prefix in
    // front of each icon path.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            // The id revokeRoleModal is what the script uses to hide the dialog after a successful
            // revoke and to attach the reset-on-close handler, so renaming it here breaks both.
            WriteLiteral("<div class=\"modal fade\" id=\"revokeRoleModal\" tabindex=\"-1\" role=\"dialog\" aria-hidden=\"true\">\r\n    <div class=\"modal-dialog\" role=\"document\">\r\n        <div class=\"modal-content\" style=\"max-width: 400px;\">\r\n            <div class=\"modal-header\">                \r\n                <h4 class=\"modal-title\" id=\"myModalLabel\">\r\n                    <i class=\"fal fa-lg fa-fw fa-user-lock\"></i>\r\n                    ");
#nullable restore
#line 12 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRevokeRoleTreeViewPartial.cshtml"
               // Write HTML-encodes the string, so markup inside ModalTitleText appears as literal
               // text in the heading.
               Write(Model.ModalTitleText);

#line default
#line hidden
#nullable disable
            // The close button uses data-dismiss, so closing through it raises the same
            // hidden.bs.modal event as any other close and clears the tree and selection.
            WriteLiteral(@"
                </h4>
                <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                    <span aria-hidden=""true""><i class=""fal fa-times""></i></span>
                </button>
            </div>
            <div class=""modal-body"" style=""max-height: 400px; overflow: auto;"">
                ");
#nullable restore
#line 18 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRevokeRoleTreeViewPartial.cshtml"
           // With the Plain data structure the tree expects a flat array in which ParentId points
           // to another item's Id, and Map("mapData") runs on each item first and copies ImageUrl
           // into icon for the template. Items with a null ParentId are top-level nodes; a click
           // on one is undone and clears the selection unless its IsSharedRole is true. The
           // selection stores NodeId rather than the Id key. Handlers are given as names of global
           // script functions, which are looked up when the tree runs.
           Write(Html.DevExtreme().TreeView()
                    .ID("revokeRoleTree")
                    .DataSourceOptions(o => o.Map("mapData"))
                    .DataStructure(TreeViewDataStructure.Plain)
                    .ParentIdExpr("ParentId")
                    .KeyExpr("Id")
                    .DisplayExpr("Name")
                    .ExpandedExpr("Expanded")
                    .Width(350)
                    .DisabledExpr("IsDisabled")
                    .OnItemClick("OnRevokeRoleTreeViewItemClick")
                    .OnItemRendered("OnItemRendered")
                    .ItemTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // The "<%= %>" and "<%- %>" parts are client template expressions that the tree
                        // evaluates in the browser for each item. They are not Razor code.
                        PushWriter(__razor_template_writer);
                        // The tooltip uses the escaping <%- %> form, so a ToolTip value containing
                        // markup shows as text.
                        WriteLiteral("\r\n                                        <div title=\"<%- ToolTip %>\">\r\n                                            <img");
                        // The src attribute is built from four parts between the " src=\"" prefix
                        // and the closing quote. imgPath is HTML-encoded (last argument false),
                        // while the three template fragments are written as they are (true), so
                        // the result is imgPath followed by "/<%= icon %>".
                        BeginWriteAttribute("src", " src=\"", 1956, "\"", 1982, 4);
                        WriteAttributeValue("", 1962, imgPath, 1962, 8, false);
                        WriteAttributeValue("", 1970, "/<%=", 1970, 4, true);
                        WriteAttributeValue(" ", 1974, "icon", 1975, 5, true);
                        WriteAttributeValue(" ", 1979, "%>", 1980, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"dx-icon\">\r\n                                            <span><%- Name %></span>\r\n                                        </div>\r\n                                    ");
                        // This must pair with the PushWriter above, or later page output would
                        // keep going into the template's writer instead of the page.
                        PopWriter();
                    }
                    )));

#line default
#line hidden
#nullable disable
            // The Cancel button also closes through data-dismiss, so it sends no request and only
            // triggers the reset on close.
            WriteLiteral(@"
            </div>
            <div class=""modal-footer"">               
                <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button"" id=""btnCancelRevokeRole"" name=""btnCancelRevokeRole"" data-dismiss=""modal"">");
#nullable restore
#line 31 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRevokeRoleTreeViewPartial.cshtml"
                                                                                                                                     // The caption comes from the localized resources and
                                                                                                                                     // is HTML-encoded like the title.
                                                                                                                                     Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            // type="button" keeps this button from submitting any surrounding form; its action
            // comes only from the click handler in the script below, which calls RevokeRoles.
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnRevokeRole\" name=\"btnRevokeRole\">");
#nullable restore
#line 32 "C:\VisualGuard (นอก)\VG30dev\src\VisualGuard.WebConsole\Views\Shared\_VGRevokeRoleTreeViewPartial.cshtml"
                                                                                                                                                                                                    // In the verbatim script literal that follows, each
                                                                                                                                                                                                    // doubled quote is written as a single quote to the
                                                                                                                                                                                                    // browser. An error in the bind request is ignored,
                                                                                                                                                                                                    // so a failed load leaves the tree empty.
                                                                                                                                                                                                    Write(VGWebConsoleResource.Revoke);

#line default
#line hidden
#nullable disable
            // selectedNodeId and selectedParentId are page-wide and are set only by an item click.
            // RevokeSelectedRoles does nothing while selectedNodeId is undefined, and resets it
            // after a success so the next revoke needs a fresh click. Closing the dialog also
            // resets both. BindTreeToRevokeRole clears
            // the data source before its request, so roles from a previous load are not shown
            // while waiting.
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>

<script>

    var selectedNodeId;
    var selectedParentId;

    $('#btnRevokeRole').click(function (event) {
        event.preventDefault();

        RevokeRoles();
    });

    function RevokeSelectedRoles(url, selectedItems) {
        if (selectedNodeId === undefined) return;

        $.ajax({
            url: url,
            type: 'POST',
            data: { roleId: selectedNodeId, applicationId: selectedParentId, items: selectedItems },
            cache: false,
            success: function (result) {
                if (result.Success) {
                    SuccessAlert(result.Data, 2000, null, 1000);
                    $(""#revokeRoleModal"").modal('hide');

                    if (typeof ClearSelection == 'function') {
                        ClearSelection();
                    }
                    selectedNodeId = undefined;
                }
                else {
                    ErrorAlert(result.Data, 1000, null, 0);
                }                
            },
            error: function (xhr, status, error) {
                ErrorAlert(error || status, 1000, null, 0);
            }
        });
    }


    function OnRevokeRoleTreeViewItemClick(e) {
        var item = e.itemData;
        if (null == item.ParentId && !item.IsSharedRole) {
            var tree = GetTreeViewInstance('revokeRoleTree');
            tree.unselectItem(item);
            selectedNodeId = undefined;
            selectedParentId = undefined;
            return;
        }
        selectedNodeId = item.NodeId;
        selectedParentId = item.ParentId;
    }

    function BindTreeToRevokeRole(url, selectedItems) {
        var tree = GetTreeViewInstance('revokeRoleTree');
        tree.option(""dataSource"", null);

        $.ajax({
            url: url,
            data: { items: selectedItems },
            type: 'POST',
            cache: false,
            success: function (result) {
                if (result.Success) {
                    tree.option(""dataSource"", result.Data);
                }
                else {
                    ErrorAlert(result.Data, 1000, null, 0);
                }
            },
            error: function (xhr, status, error) {

            }
        });
    }

    //On Revoke modal closing.
    $(""#revokeRoleModal"").on('hidden.bs.modal', function () {
        var tree = GetTreeViewInstance('revokeRoleTree');
        tree.option(""dataSource"", []);
        selectedNodeId = undefined;
        selectedParentId = undefined;
    })

    function mapData(item) {

        if (item.ImageUrl) {
            item.icon = item.ImageUrl;
        }
        return item;
    }

</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked for injection are filled by the view framework before ExecuteAsync
        /// runs; their setters are private, so nothing else assigns them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// ExecuteAsync reads this helper to build imgPath, so it has to be set before rendering
        /// starts.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// This helper is typed on the page's model, and the DevExtreme() call on it starts the
        /// tree builder used in ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<VGGrantRevokeRoleTreeModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
