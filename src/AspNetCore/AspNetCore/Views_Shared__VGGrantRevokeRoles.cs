/*
 * Renders a two-panel role picker: a DevExtreme tree of all roles on the left, a tree of the
 * current roles on the right, and Grant, Revoke and Remove All buttons between them. ExecuteAsync
 * writes the markup top to bottom, inserting localized labels from VGWebConsoleResource and
 * building each tree through the DevExtreme HTML helper with a per-item client template. It then
 * emits a script block that looks up both tree instances by element ID and wires the buttons to
 * functions that shift items between the two trees' data sources. Server-side input comes only
 * from the injected properties at the end of the class; the role moves themselves run in the
 * browser.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Controllers;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Resources;

    #pragma warning restore 1591

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"024dc571789e8a1cffd4fd246f8c752450f9d98f", @"/Views/Shared/_VGGrantRevokeRoles.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGGrantRevokeRoles : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page as one stream in document order. WriteLiteral emits markup as is, while
        /// Write HTML-encodes values such as the resource strings. Each tree's helper call is
        /// written between the literal chunks that open and close its container.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 3 "Views/Shared/_VGGrantRevokeRoles.cshtml"
  
    // Url.Content resolves the leading "~" against the application's base path. Both item
    // templates below put this prefix in front of each node's icon file name, so moving the icon
    // folder only needs this one line changed.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
            // The style rules widen tree items and clear buttons for both trees. The flex row that
            // follows lays out the three columns in order: all roles, the buttons, then the
            // current roles.
            WriteLiteral("\r\n<style>\r\n    .dx-treeview-item {\r\n        min-height: 27px !important;\r\n    }\r\n\r\n    .dx-treeview-item-content {\r\n        min-width: 275px !important;\r\n    }\r\n\r\n    .dx-show-clear-button {\r\n        max-width: none !important;\r\n    }\r\n    /*.dx-treeview-item {\r\n            padding-top: 10px !important;\r\n        }*/\r\n</style>\r\n\r\n<div class=\"d-flex flex-row mt-3 mx-auto\">\r\n    <div class=\"d-block text-truncate p-1\">\r\n        <span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ListOfRoles);
            WriteLiteral(":</span>\r\n        <div style=\"max-height: 400px;\">\r\n            <div class=\"well\" style=\"min-width: 300px; min-height: 398px; margin-bottom: 5px !important;\">\r\n                ");
            // Plain data structure means the tree takes a flat array and nests items by matching
            // each ParentId to another item's Id. The Expanded, IsDisabled and Name fields are
            // read from every item. The event handlers are given by name as strings and are looked
            // up as JavaScript functions in the browser. In this tree, a checked item feeds the
            // grant direction.
            Write(
                Html.DevExtreme().TreeView()
                    .ID("allRolesTree")
                    .DataStructure(TreeViewDataStructure.Plain)
                    .SearchEnabled(true)
                    .ParentIdExpr("ParentId")
                    .KeyExpr("Id")
                    .DisplayExpr("Name")
                    .ExpandedExpr("Expanded")
                    .Height(358)
                    .ShowCheckBoxesMode(TreeViewCheckBoxMode.Normal)
                    .DisabledExpr("IsDisabled")
                    .OnItemRendered("OnItemRendered")
                    .OnItemSelectionChanged("grantRoleTreeViewItem_selectionChanged")
                    .ItemTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        // PushWriter sends everything written until PopWriter into the template's
                        // own writer rather than the page. Without this pairing, the item markup
                        // would land in the page body instead of inside the tree's template.
                        PushWriter(__razor_template_writer);
                        // The <%= %> and <%- %> markers are plain text to the server. They reach
                        // the browser unchanged, where the tree's template engine fills ToolTip,
                        // icon and Name for each item.
                        WriteLiteral("\r\n                        <div title=\"<%= ToolTip %>\">\r\n                            <img");
                        // The src attribute is assembled from four pieces. imgPath comes first and
                        // is encoded because it is not literal. Then come "/<%=", "icon" and "%>",
                        // the last two each written with a leading space. The result reads as
                        // imgPath followed by "/<%= icon %>", which the client template turns into
                        // a per-item image path. The numeric arguments are positions in the view
                        // text.
                        BeginWriteAttribute("src", " src=\"", 1583, "\"", 1609, 4);
                        WriteAttributeValue("", 1589, imgPath, 1589, 8, false);
                        WriteAttributeValue("", 1597, "/<%=", 1597, 4, true);
                        WriteAttributeValue(" ", 1601, "icon", 1602, 5, true);
                        WriteAttributeValue(" ", 1606, "%>", 1607, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"dx-icon\">\r\n                            <span title=\"<%- Name %>\"><%- Name %></span>\r\n                        </div>\r\n                    ");
                        PopWriter();
                    })))
            );
            // The expand and collapse links pass this tree's element ID to shared helpers.
            // Returning their result from onclick lets them decide whether the link's default
            // navigation runs.
            WriteLiteral(@"
            </div>
        </div>
        <div><a href=""#"" onclick=""return ExpandAllTreeView('allRolesTree');""><i class=""fal fa-fw fa-plus-square""></i>Expand All</a> | <a href=""!#"" onclick=""return CollapseAllTreeView('allRolesTree');""><i class=""fal fa-fw fa-minus-square""></i>Collapse All</a></div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <div style=""max-height: 400px; width: 152px; display: table; margin: auto; margin-top: 150px;"">
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""grantRole"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-right""></span>
                        ");
            // The ids grantRole, revokeRole and removeAllRoles on these buttons are what the
            // script's jQuery click bindings select. Renaming an id without changing its handler
            // leaves that button inert.
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Grant);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""revokeRole"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-left""></span>
                        ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Revoke);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""removeAllRoles"" type=""button"" class=""btn btn-danger waves-effect waves-themed text-nowrap text-nowrap"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-alt-circle-left""></span>
                        ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveAll);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
        </div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <span>");
            // The right-hand panel mirrors the left one but shows the roles currently granted.
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CurrentRoles);
            WriteLiteral(":</span>\r\n        <div style=\"max-height: 400px;\">\r\n            <div class=\"well\" style=\"min-width: 300px; min-height: 398px; margin-bottom: 5px !important;\">\r\n                ");
            // This tree matches the left one except for its handler names. Its item-rendered hook
            // is OnTreeViewItemRendered, and its selection handler feeds the revoke direction.
            Write(
                Html.DevExtreme().TreeView()
                    .ID("currentRolesTree")
                    .DataStructure(TreeViewDataStructure.Plain)
                    .SearchEnabled(true)
                    .ParentIdExpr("ParentId")
                    .KeyExpr("Id")
                    .DisplayExpr("Name")
                    .ExpandedExpr("Expanded")
                    .Height(358)
                    .DisabledExpr("IsDisabled")
                    .OnItemRendered("OnTreeViewItemRendered")
                    .ShowCheckBoxesMode(TreeViewCheckBoxMode.Normal)
                    .OnItemSelectionChanged("revokeRoleTreeViewItem_selectionChanged")
                    .ItemTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("\r\n                        <div title=\"<%= ToolTip %>\">\r\n                            <img");
                        BeginWriteAttribute("src", " src=\"", 4773, "\"", 4799, 4);
                        WriteAttributeValue("", 4779, imgPath, 4779, 8, false);
                        WriteAttributeValue("", 4787, "/<%=", 4787, 4, true);
                        WriteAttributeValue(" ", 4791, "icon", 4792, 5, true);
                        WriteAttributeValue(" ", 4796, "%>", 4797, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"dx-icon\">\r\n                            <span title=\"<%- Name %>\"><%- Name %></span>\r\n                        </div>\r\n                    ");
                        PopWriter();
                    })))
            );
            // GetGrantedRoleSource drops items whose NodeId is null and keeps every other item in
            // the current tree. RefreshTreeView assigns an empty array before the real source, so
            // that a source array changed in place, as in RevokeAllRoles, is still applied as a
            // new value.
            WriteLiteral(@"
            </div>
        </div>
        <div><a href=""#"" onclick=""return ExpandAllTreeView('currentRolesTree');""><i class=""fal fa-fw fa-plus-square""></i>Expand All</a> | <a href=""!#"" onclick=""return CollapseAllTreeView('currentRolesTree');""><i class=""fal fa-fw fa-minus-square""></i>Collapse All</a></div>
    </div>
</div>

<script>



    function GetGrantedRoleSource() {
        var grantedTree = GetCurrentRolesTree();

        var treeSource = grantedTree.option(""dataSource"");

        treeSource = $.grep(treeSource, function (e) {
            return e.NodeId !== null;
        });

        return treeSource;
    }

    function GetAllRolesTree() {
        return GetTreeViewInstance('allRolesTree');
    }

    function GetCurrentRolesTree() {
        return GetTreeViewInstance('currentRolesTree');
    }



    function RefreshTreeView(tree, source) {
        tree.option(""dataSource"", []);
        tree.option(""dataSource"", source);
    }

    function GrantSelectedRole(");
            // The grant and revoke functions share GrantRevokeRole with the two trees swapped: the
            // first tree is where the moved items come from and the second is where they go. Each
            // function also passes its own global list of checked items. The click handlers call
            // preventDefault before acting. RevokeAllRoles does nothing when the current tree is
            // empty. Otherwise it keeps items with a null NodeId, and items that are disabled, and
            // appends the rest to the all-roles source array. For example, with current roles A
            // (NodeId null), B (NodeId 5, disabled) and C (NodeId 7), A and B stay and C moves
            // left.
            WriteLiteral(@") {
        //Get Tree1
        var allRolesTree = GetAllRolesTree();
        //Get Tree2
        var currentRolesTree = GetCurrentRolesTree();

        GrantRevokeRole(allRolesTree, currentRolesTree, checkedGrantItemsGlobal);
    }

    function RevokeSelectedRole() {
        //Get Tree1
        var allRolesTree = GetAllRolesTree();
        //Get Tree2
        var currentRolesTree = GetCurrentRolesTree();

        GrantRevokeRole(currentRolesTree, allRolesTree, checkedRevokeItemsGlobal);
    }

    $('#grantRole').click(function (event) {
        event.preventDefault();
        GrantSelectedRole();
    });

    $('#revokeRole').click(function (event) {
        event.preventDefault();
        RevokeSelectedRole();
    });


    function BindDataToAllRolesTree(data) {
        var allRolesTree = GetAllRolesTree();
        allRolesTree.option(""dataSource"", data);
    }

    function BindDataToCurrentRolesTree(data) {
        var currentRolesTree = GetCurrentRolesTree();
        currentRolesTree.option(""dataSource"", data);
    }

    function ClearAllRolesTree() {
        var allRolesTree = GetAllRolesTree();
        allRolesTree.option(""dataSource"", []);
    }

    function ClearCurrentRolesTree() {
        var currentRolesTree = GetCurrentRolesTree();
        currentRolesTree.option(""dataSource"", []);
    }

    function ClearRolesTree() {
        ClearAllRolesTree();
        ClearCurrentRolesTree();
    }

    function RevokeAllRoles() {
        var currentRolesTree = GetCurrentRolesTree();
        var source = currentRolesTree.option(""dataSource"");

        var allRolesTree = GetAllRolesTree();
        var allRolesTreeSource = allRolesTree.option(""dataSource"");

        if (source.length > 0) {
            var newSource = [];
            for (var i = 0; i < source.length; i++) {
                if (null == source[i].NodeId || (null != source[i].NodeId && source[i].IsDisabled)) {
                    newSource.push(source[i]);
                }
                else {
                    allRolesTreeSource.push(source[i]);
                }
            }

            currentRolesTree.option(""dataSource"", newSource);
            RefreshTreeView(allRolesTree, allRolesTreeSource);
        }
    }

    $('#removeAllRoles').click(function (event) {
        event.preventDefault();

        RevokeAllRoles();
    });



</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the framework before ExecuteAsync runs. Url supplies
        /// imgPath and Html supplies the DevExtreme tree builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
