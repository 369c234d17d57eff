/*
 * Renders a modal dialog in which a group is picked from a DevExtreme tree and then assigned to
 * the users selected in the page's 'UserGrid'. ExecuteAsync writes the markup and script in order,
 * and the server only fills in localized labels, an image folder path and two action URLs. The
 * script keeps the clicked group in selectedNodeId, which the Assign button reads and both of its
 * AJAX callbacks clear. BindTreeToAssignGroup loads the groups into the tree, and closing the
 * modal empties it again.
 */
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Security.Principal;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Html;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::DevExtreme.AspNet.Mvc;
#nullable restore
#line 1 "/Areas/VGUser/Views/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "/Areas/VGUser/Views/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "/Areas/VGUser/Views/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "/Areas/VGUser/Views/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.WebForm.Core;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "/Areas/VGUser/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Each attribute ties this class to one of its two source views by a SHA1 checksum of that
    /// view's content.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3d1bb8589b051ca0544e77774a6883066883cb3f", @"/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_User__AssignGroupTreeViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Warning 1998 is turned off because this method is async but never awaits. Every Write
        /// and WriteLiteral goes straight to the page output, in source order.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 1 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
  
    // This is resolved once per render and then captured by the ItemTemplate lambda, so every tree
    // item's icon is looked up under the same folder.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
<div class=""modal fade"" id=""assignGroupModal"" tabindex=""-1"" role=""dialog"" aria-hidden=""true"">
    <div class=""modal-dialog"" role=""document"">
        <div class=""modal-content"" style=""max-width: 400px;"">
            <div class=""modal-header"">
                <h4 class=""modal-title"" id=""myModalLabel"">
                    <i class=""fal fa-fw fa-users""></i>
                ");
#nullable restore
#line 20 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
           // Write HTML-encodes the localized title, while WriteLiteral emits markup unchanged.
           Write(VGWebConsoleResource.SelectGroupToAssignUsers);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</h4>
                <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                    <span aria-hidden=""true""><i class=""fal fa-times""></i></span>
                </button>
            </div>
            <div class=""modal-body"" style=""max-height: 400px; overflow: auto;"">
                ");
#nullable restore
#line 25 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
           // With TreeViewDataStructure.Plain the tree takes a flat list and nests items by
           // matching each ParentId to another item's Id. Items whose IsDisabled field is true
           // cannot be chosen. The names mapData, OnAssignGroupTreeViewItemClick and
           // OnItemRendered are client-side JavaScript functions looked up by name in the browser.
           // The tree is 350 pixels wide, so it fits inside the 400-pixel modal content.
           Write(Html.DevExtreme().TreeView().ID("assignGroupTree")
                    .DataSourceOptions(o =>
                    {
                        // Map names a client function that the data source applies to each loaded
                        // item before the tree displays it.
                        o.Map("mapData");
                    })
                    .DataStructure(TreeViewDataStructure.Plain)
                    .ParentIdExpr("ParentId")
                    .KeyExpr("Id")
                    .DisplayExpr("Name")
                    .ExpandedExpr("Expanded")
                    .Width(350)
                    .DisabledExpr("IsDisabled")
                    .OnItemClick("OnAssignGroupTreeViewItemClick")
                    .OnItemRendered("OnItemRendered")
                    .NoDataText(VGWebConsoleResource.NoGroups)
                    .ItemTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // PushWriter sends the following output into the template's writer rather
                        // than the page. It has to be balanced by PopWriter, or the rest of the
                        // page would be written into the template.
                        PushWriter(__razor_template_writer);
                        // The <%= ToolTip %> and <%- Name %> tokens are written out literally. The
                        // TreeView's client template replaces them with each item's fields, so
                        // they must match the property names in the group data.
                        WriteLiteral("\r\n                                       <div title=\"<%= ToolTip %>\">\r\n                                           <img");
                        // The src attribute is built from four pieces: imgPath, then "/<%=", "
                        // icon" and " %>". The result is the folder path followed by "/<%= icon
                        // %>", so the client template puts each item's icon field after the
                        // folder.
                        BeginWriteAttribute("src", " src=\"", 1894, "\"", 1920, 4);
                        // imgPath is the only piece that is a runtime value. The three after it
                        // are fixed text.
                        WriteAttributeValue("", 1900, imgPath, 1900, 8, false);
                        WriteAttributeValue("", 1908, "/<%=", 1908, 4, true);
                        WriteAttributeValue(" ", 1912, "icon", 1913, 5, true);
                        WriteAttributeValue(" ", 1917, "%>", 1918, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"dx-icon\">\r\n                                           <span><%- Name %></span>\r\n                                       </div>\r\n                                   ");
                        // This restores the page writer that PushWriter replaced.
                        PopWriter();
                    }))
        );

#line default
#line hidden
#nullable disable
            // The Cancel button closes the modal through data-dismiss and sends no request.
            WriteLiteral(@"
            </div>
            <div class=""modal-footer"">
                <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button"" id=""btnCancelAssignGroup"" name=""btnCancelAssignGroup"" data-dismiss=""modal"">");
#nullable restore
#line 56 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
                                                                                                                                                          Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            // The Assign button has no data-dismiss, so the modal stays open until one of its AJAX
            // callbacks hides it.
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnAssignGroup\" name=\"btnAssignGroup\">");
#nullable restore
#line 57 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
                                                                                                                                                                                                                                                               Write(VGWebConsoleResource.Assign);

#line default
#line hidden
#nullable disable
            // selectedNodeId is shared by the item-click handler and the Assign handler. It is set
            // from the clicked item's NodeId field, not from the tree key Id. Clicking an item
            // without itemData leaves the previous value in place.
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>


<script>

    var selectedNodeId;

    function OnAssignGroupTreeViewItemClick(e) {
        var item = e.itemData;
        if (item) {
            selectedNodeId = item.NodeId;
        }
    }

    $('#btnAssignGroup').click(function (event) {
        event.preventDefault();

        var dataGrid = GetDataGridInstance('UserGrid');
        var selectedUsers = dataGrid.getSelectedRowKeys();
        var url = '");
#nullable restore
#line 82 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
             // The URL is written unencoded between single quotes in the script, so it becomes a
             // JavaScript string literal.
             Write(Url.Action("AssignGroupToUsers", "User", new { area = "VGUser" }));

#line default
#line hidden
#nullable disable
            // If no group was clicked, the handler returns without sending anything and the modal
            // stays open. Otherwise it POSTs the group id and the grid's selected row keys. Both
            // callbacks clear selectedNodeId and hide the modal, so the next assignment has to
            // start with a new click. On success the alert shows result.Data for 2000 and on
            // failure for 1000; the meaning of the remaining alert arguments is not shown.
            WriteLiteral(@"';

        if (undefined === selectedNodeId) return;

        $.ajax({
            url: url,
            type: 'POST',
            data: { groupId: selectedNodeId, users: selectedUsers  },
            cache: false,
            success: function (result) {
                if (result.Success) {
                    SuccessAlert(result.Data, 2000, null, 1000);
                }
                else {
                    ErrorAlert(result.Data, 1000, null, 0);
                }
                selectedNodeId = undefined;
                $(""#assignGroupModal"").modal('hide');
            },
            error: function (xhr, status, error) {
                ErrorAlert(error || status, 1000, null, 0);
                selectedNodeId = undefined;
                $(""#assignGroupModal"").modal('hide');
            }
        });
    });

    function BindTreeToAssignGroup() {
        var tree = GetTreeViewInstance('assignGroupTree');
        tree.option(""dataSource"", null);

        var url = '");
#nullable restore
#line 110 "/Areas/VGUser/Views/User/_AssignGroupTreeViewPartial.cshtml"
             // This URL is the endpoint that returns the group list for the tree.
             Write(Url.Action("GetGroupsToAssignGroup", "User", new { area = "VGUser" }));

#line default
#line hidden
#nullable disable
            // The data source is set to null before the request, so groups from an earlier load
            // are not shown while the new ones arrive. The tree is filled only when result.Success
            // is true; on failure or a transport error it stays empty and an alert shows
            // result.Data or the error text. The hidden.bs.modal handler sets the source to an
            // empty array, so when the modal is reopened the tree shows no groups until
            // BindTreeToAssignGroup runs again.
            WriteLiteral(@"';
        $.ajax({
            url: url,
            type: 'GET',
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
                ErrorAlert(error || status, 1000, null, 0);
            }
        });
    }

    //On Grant modal closing.
    $(""#assignGroupModal"").on('hidden.bs.modal', function () {
        var tree = GetTreeViewInstance('assignGroupTree');
        tree.option(""dataSource"", []);
    });

</script>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// The page fills this injected helper. It resolves the image folder with Content and the
        /// two endpoints with Action.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IJsonHelper Json { get; private set; }
        /// <summary>
        /// This helper gives access to the DevExtreme builder that produces the group tree.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
