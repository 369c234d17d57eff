/*
 * Renders a Bootstrap modal that lets the user pick one group in a DevExtreme tree and remove the
 * rows selected in the 'UserGrid' data grid from that group. The server writes the dialog markup,
 * localized texts, the tree configuration and an inline script with action URLs already resolved.
 * In the browser, BindTreeToRemoveGroup clears the tree and posts the selected user keys to fetch
 * candidate groups. Clicking a tree item stores its NodeId in the page-global selectedNodeId, and
 * the Remove button posts that id with the current selection. The tree stays empty until
 * BindTreeToRemoveGroup runs, and it is emptied again whenever the modal closes.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using DevExtreme.AspNet.Mvc;
#nullable restore
#line 2 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.RazorPages;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\_ViewImports.cshtml"
using System.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Data;

#line default
#line hidden
#nullable disable
#nullable restore
#line 1 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// SHA1 checksums of the partial's Razor template and of the area's imports file that this page
    /// class corresponds to.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"936b8cfc9f08d4c66d9457aba5cdd6c4a7782fd3", @"/Areas/VGUser/Views/User/_RemoveGroupTreeViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_User__RemoveGroupTreeViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Emits the whole partial in markup order into the page output; the method awaits nothing,
        /// which is why the async-without-await warning is disabled around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 2 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
   
    // Resolves the app-relative folder to a URL, e.g. "/img/WebConsole/" at the site root or
    // "/app/img/WebConsole/" under a virtual directory "/app"; only the item template's icon src
    // uses it.
    string imgPath = @Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            // The dialog id removeGroupModal is what the script below hides after a request and
            // watches for 'hidden.bs.modal'.
            WriteLiteral("\r\n<div class=\"modal fade\" id=\"removeGroupModal\" tabindex=\"-1\" role=\"dialog\" aria-hidden=\"true\">\r\n    <div class=\"modal-dialog\" role=\"document\">\r\n        <div class=\"modal-content\" style=\"max-width: 400px;\">\r\n            <div class=\"modal-header\">\r\n                <h4 class=\"modal-title\" id=\"myModalLabel\">\r\n                    <i class=\"fal fa-fw fa-users\"></i>\r\n                ");
#nullable restore
#line 14 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
           // Write HTML-encodes the localized title before it goes into the heading.
           Write(VGWebConsoleResource.SelectGroupToRemoveUsers);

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
#line 19 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
           // Plain data structure means the tree takes a flat array in which each item points to
           // its parent through ParentId and is keyed by Id. The "mapData",
           // "OnRemoveGroupTreeViewItemClick" and "OnItemRendered" strings are resolved in the
           // browser as global JavaScript functions, and of these only the click handler is
           // defined in this partial's script. Items whose IsDisabled is true cannot be clicked,
           // and NoDataText also shows whenever the data source is null or empty.
           Write(Html.DevExtreme().TreeView().ID("removeGroupTree")
                    .DataSourceOptions(o=> o.Map("mapData"))
                    .DataStructure(TreeViewDataStructure.Plain)
                    .ParentIdExpr("ParentId")
                    .KeyExpr("Id")
                    .DisplayExpr("Name")
                    .ExpandedExpr("Expanded")
                    .Width(350)
                    .DisabledExpr("IsDisabled")
                    .OnItemClick("OnRemoveGroupTreeViewItemClick")
                    .OnItemRendered("OnItemRendered")
                    .NoDataText(VGWebConsoleResource.NoGroups)
                    .ItemTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // Redirects output into the template writer so the markup below becomes
                        // the per-item template rather than page output; it must stay paired with
                        // PopWriter.
                        PushWriter(__razor_template_writer);
                        // The <%= %> and <%- %> markers pass through unchanged and are filled in
                        // the browser for each item: ToolTip is inserted as is, while Name is
                        // HTML-escaped.
                        WriteLiteral("\r\n                                <div title=\"<%= ToolTip %>\">\r\n                                    <img");
                        // The src attribute is assembled from four pieces, e.g. imgPath
                        // "/img/WebConsole/" yields "/img/WebConsole//<%= icon %>", which the
                        // client template then completes with each item's icon value.
                        BeginWriteAttribute("src", " src=\"", 1829, "\"", 1855, 4);
                        // The server value is HTML-encoded; the three literal pieces that follow
                        // are written unchanged.
                        WriteAttributeValue("", 1835, imgPath, 1835, 8, false);
                        WriteAttributeValue("", 1843, "/<%=", 1843, 4, true);
                        WriteAttributeValue(" ", 1847, "icon", 1848, 5, true);
                        WriteAttributeValue(" ", 1852, "%>", 1853, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"dx-icon\">\r\n                                    <span><%- Name %></span>\r\n                                </div>\r\n                            ");
                        // Restores the page writer so the remaining markup goes back to the page
                        // output.
                        PopWriter();
                    }))
                    ));

#line default
#line hidden
#nullable disable
            // The Cancel button closes the modal through Bootstrap's data-dismiss, which also
            // fires the hidden handler that empties the tree.
            WriteLiteral(@"
            </div>
            <div class=""modal-footer"">
                <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button"" id=""btnCancelRemoveGroup"" name=""btnCancelRemoveGroup"" data-dismiss=""modal"">");
#nullable restore
#line 45 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
                                                                                                                                                                                                                                                                          Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            // The Remove button has no data-dismiss, so the dialog closes only from the script,
            // after the server answers.
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnRemoveGroup\" name=\"btnRemoveGroup\">");
#nullable restore
#line 46 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
                                                                                                                                                                                                                               Write(VGWebConsoleResource.Remove);

#line default
#line hidden
#nullable disable
            // selectedNodeId is shared by the click handler and the Remove handler. The click
            // handler keeps the item's NodeId field, not its Id key, and a click on an item
            // without data leaves the earlier choice in place. The grid's selected keys are read
            // when Remove is clicked, not when the tree was loaded.
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>

<script>

    var selectedNodeId;

    function OnRemoveGroupTreeViewItemClick(e) {
        var item = e.itemData;
        if (item) {
            selectedNodeId = item.NodeId;
        }
    }

    $('#btnRemoveGroup').click(function (event) {
        event.preventDefault();

        var dataGrid = GetDataGridInstance('UserGrid');
        var selectedUsers = dataGrid.getSelectedRowKeys();
        var url = '");
#nullable restore
#line 74 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
             // Builds the route URL of RemoveGroupToUsers in the VGUser area and writes it into
             // the JavaScript string literal.
             Write(Url.Action("RemoveGroupToUsers", "User", new { Area = "VGUser" }));

#line default
#line hidden
#nullable disable
            // Nothing is sent until a group has been clicked. jQuery's default encoding sends the
            // key array as repeated "users[]" fields, e.g. "users[]=1&users[]=2". The selection is
            // cleared and the modal hidden whether the server reports success or failure, but on a
            // transport error both stay as they were.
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
                $(""#removeGroupModal"").modal('hide');
            },
            error: function (xhr, status, error) {
                ErrorAlert(error || status, 1000, null, 0);
            }
        });
    });

    function BindTreeToRemoveGroup() {
        var tree = GetTreeViewInstance('removeGroupTree');
        tree.option(""dataSource"", null);

        var dataGrid = GetDataGridInstance('UserGrid');
        var selectedUsers = dataGrid.getSelectedRowKeys();
        
        var url = '");
#nullable restore
#line 110 "D:\wa_source_atlas_VGWebConsole_BBO392\item-engine-integration-security-webconsole-core\Areas\VGUser\Views\User\_RemoveGroupTreeViewPartial.cshtml"
             // Builds the route URL of GetGroupsToRemoveGroup in the VGUser area for the tree
             // loader below.
             Write(Url.Action("GetGroupsToRemoveGroup", "User", new { Area = "VGUser" }));

#line default
#line hidden
#nullable disable
            // Setting dataSource to null first keeps the previous user's groups from showing while
            // the request is pending. On success, result.Data becomes the flat item array
            // described by the tree's ParentId/Id settings. The closing handler resets the tree to
            // an empty array, so a reopened dialog shows nothing until BindTreeToRemoveGroup runs
            // again.
            WriteLiteral(@"';
        $.ajax({
            url: url,
            type: 'POST',
            data: { users: selectedUsers },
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
    $(""#removeGroupModal"").on('hidden.bs.modal', function () {
        var tree = GetTreeViewInstance('removeGroupTree');
        tree.option(""dataSource"", []);
    });

</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These helper properties are set by Razor page activation before ExecuteAsync runs; Url
        /// supplies Content and Action above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is the helper on which the DevExtreme() builder extension is called to produce the
        /// tree markup.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
