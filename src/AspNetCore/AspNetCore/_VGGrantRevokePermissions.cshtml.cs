/*
 * Renders a partial view with two DevExtreme tree views side by side, available permissions on the
 * left and currently granted ones on the right, with Grant, Revoke and Remove All buttons between
 * them. ExecuteAsync writes the markup in order, and each tree's item template shows an icon under
 * imgPath plus the item's Name and ToolTip. The inline script keeps all client state in the two
 * trees' dataSource arrays and in a selectedItem property that the click handlers set on each tree
 * component. A double click or a button press moves one leaf node from one array to the other and
 * re-renders both trees; Remove All moves every enabled leaf back.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.Extensions.Options;
    using Microsoft.Extensions.Primitives;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Data;
    using Microsoft.AspNetCore.Http;
    using Language = Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource;

    /// <summary>
    /// Each attribute pairs a SHA1 hash with a view path, so Razor hosting can match this page
    /// class to the shared view and to the imports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"4ca41f4a90cceab3fd2ae223eddadebe8be0c8f0", @"/Views/Shared/_VGGrantRevokePermissions.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGGrantRevokePermissions : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Output is written strictly top to bottom: styles, the left tree, the buttons, the right
        /// tree, then the script whose functions the trees' OnItemClick names point to.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
 // Resolved once against the app base path and captured by both item-template lambdas, so both
 // trees build icon URLs from the same folder.
 var imgPath = Url.Content("~/img/WebConsole/"); 

            // The CSS overrides force a minimum item height and content width inside both trees,
            // so long permission names are not squeezed.
            WriteLiteral("\r\n<style>\r\n    .dx-treeview-item {\r\n        min-height: 27px !important;\r\n    }\r\n\r\n    .dx-treeview-item-content {\r\n        min-width: 275px !important;\r\n    }\r\n\r\n    .dx-show-clear-button {\r\n        max-width: none !important;\r\n    }\r\n    /*.dx-treeview-item {\r\n        padding-top: 10px !important;\r\n    }*/\r\n</style>\r\n\r\n<div class=\"d-flex flex-row mt-3 mx-auto\">\r\n    <div class=\"d-block text-truncate p-1\">\r\n        <span>");
            Write(Language.PermissionList);
            WriteLiteral(":</span>\r\n        <div style=\"max-height: 400px;\">\r\n            <div class=\"well\" style=\"min-width: 300px; min-height: 398px;\">\r\n                ");
            // Plain data structure means the tree takes a flat array and nests items by matching
            // ParentId to Id; Expanded and IsDisabled are read per item, and clicks go to the
            // script function OnGrantPermissionTreeItemClick.
            Write(Html.DevExtreme().TreeView()
            .ID("allPermissionsTree")
            .NoDataText("No Permissions.")
            .DataStructure(TreeViewDataStructure.Plain)
            .ParentIdExpr("ParentId")
            .KeyExpr("Id")
            .DisplayExpr("Name")
            .ExpandedExpr("Expanded")
            .Width(300)
            .Height(440)
            .DisabledExpr("IsDisabled")
            .OnItemClick("OnGrantPermissionTreeItemClick")
            .ItemTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                // PushWriter sends the template markup into the HelperResult's writer instead of
                // the page; the PopWriter call below must pair with it, or later page output would
                // go to the template.
                PushWriter(__razor_template_writer);
                WriteLiteral("\r\n                        <div title=\"<%- ToolTip %>\">\r\n                            <img");
                // The src attribute is built from four parts: imgPath, HTML-encoded, followed by
                // the literal parts "/<%=", " icon" and " %>". The client template then fills in
                // each item's icon file name.
                BeginWriteAttribute("src", " src=\"", 1452, "\"", 1478, 4);
                WriteAttributeValue("", 1458, imgPath, 1458, 8, false);
                WriteAttributeValue("", 1466, "/<%=", 1466, 4, true);
                WriteAttributeValue(" ", 1470, "icon", 1471, 5, true);
                WriteAttributeValue(" ", 1475, "%>", 1476, 3, true);
                EndWriteAttribute();
                WriteLiteral(" class=\"dx-icon\">\r\n                            <span><%- Name %></span>\r\n                        </div>\r\n                    ");
                PopWriter();
            }))));
            // Writes the middle column; the three button ids here are the targets of the delegated
            // click handlers at the end of the script.
            WriteLiteral(@"
            </div>
        </div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <div class=""col-lg-2"" style=""padding-left: 0px; padding-right: 0px;"">
        <div style=""max-height: 400px; width: 152px; display: table; margin: auto; margin-top: 150px;"">
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""grantPermission"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-right""></span>
                        ");
            Write(Language.Grant);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""revokePermission"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-left""></span>
                        ");
            Write(Language.Revoke);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""removeAllPermissions"" type=""button"" class=""btn btn-danger waves-effect waves-themed text-nowrap"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-left""></span>
                        ");
            Write(Language.RemoveAll);
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
        </div>
    </div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <span>");
            Write(Language.CurrentPermissions);
            WriteLiteral(":</span>\r\n    <div style=\"max-height: 400px;\">\r\n        <div class=\"well\" style=\"min-width: 300px; min-height: 398px;\">\r\n            ");
            // Unlike the left tree, this one nests items by ApplicationId, so granted permissions
            // group under their application node whatever ParentId they carry.
            Write(Html.DevExtreme().TreeView()
            .ID("currentPermissionsTree")
            .DataStructure(TreeViewDataStructure.Plain)
            .ParentIdExpr("ApplicationId")
            .KeyExpr("Id")
            .DisplayExpr("Name")
            .ExpandedExpr("Expanded")
            .Width(300)
            .Height(440)
            .DisabledExpr("IsDisabled")
            .OnItemClick("OnRevokePermissionTreeItemClick")
            .ItemTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("\r\n                                                <div title=\"<%- ToolTip %>\">\r\n                                                    <img");
                // Same icon URL construction as the left tree: encoded imgPath plus the
                // client-side icon placeholder.
                BeginWriteAttribute("src", " src=\"", 4298, "\"", 4324, 4);
                WriteAttributeValue("", 4304, imgPath, 4304, 8, false);
                WriteAttributeValue("", 4312, "/<%=", 4312, 4, true);
                WriteAttributeValue(" ", 4316, "icon", 4317, 5, true);
                WriteAttributeValue(" ", 4321, "%>", 4322, 3, true);
                EndWriteAttribute();
                WriteLiteral(" class=\"dx-icon\">\r\n                                                    <span><%- Name %></span>\r\n                                                </div>\r\n                                            ");
                PopWriter();
            }))));
            // GrantSelectedPermission and RevokeSelectedPermission differ only in argument order:
            // the source tree is passed first and the destination second, along with the action
            // name that decides which parent field the moved node uses.
            WriteLiteral(@"
        </div>
    </div>
    </div>
</div>

<script>
    function GetAllPermissionsTreeInstance() {
        return GetTreeViewInstance('allPermissionsTree');
    }

    function GetCurrentPermissionsTreeInstance() {
        return GetTreeViewInstance('currentPermissionsTree');
    }

    function ClearAllPermissionsTree() {
        var allPermissionsTree = GetAllPermissionsTreeInstance();
        allPermissionsTree.option(""dataSource"", []);
    }



    function GrantSelectedPermission() {
        //Get Tree1
        var allPermissionsTree = GetAllPermissionsTreeInstance();
        //Get Tree2
        var currentPermissionsTree = GetCurrentPermissionsTreeInstance();

        GrantRevokeSelectedNode(allPermissionsTree, currentPermissionsTree, ""grant"");
    }

    function RevokeSelectedPermission() {
        //Get Tree1
        var allPermissionsTree = GetAllPermissionsTreeInstance();
        //Get Tree2
        var currentPermissionsTree = GetCurrentPermissionsTreeInstance");
            // GetGrantedPermissionSource keeps only entries whose NodeId is not strictly null, so
            // an entry with NodeId undefined still passes. RevokeAllPermissions does nothing when
            // the right tree is empty.
            WriteLiteral(@"();

        GrantRevokeSelectedNode(currentPermissionsTree, allPermissionsTree, ""revoke"");
    }

    function GetGrantedPermissionSource() {
        var currentPermissionsTree = GetCurrentPermissionsTreeInstance();

        var treeSource = currentPermissionsTree.option(""dataSource"");

        //Except application and folder node.
        treeSource = $.grep(treeSource, function (e) {
            return e.NodeId !== null;
        });

        return treeSource;
    }

    function RevokeAllPermissions() {
        var currentPermissionsTree = GetCurrentPermissionsTreeInstance();
        var source = currentPermissionsTree.option(""dataSource"");

        var allPermissionsTree = GetAllPermissionsTreeInstance();
        var allPermissionsTreeSource = allPermissionsTree.option(""dataSource"");

        if (source.length > 0) {
            var newSource = [];
            for (var i = 0; i < source.length; i++) {
                if (null === source[i].NodeId || (null !== source[i].NodeId ");
            // In RevokeAllPermissions, nodes with a null NodeId and disabled nodes stay in the
            // right tree. Every other node is re-parented to its FolderId and appended to the left
            // tree's array. Only the left tree goes through RefreshTreeView; the right tree just
            // gets its new array.
            WriteLiteral(@"&& source[i].IsDisabled)) {
                    newSource.push(source[i]);
                }
                else {
                    //Add to tree1 - all permission sets
                    source[i].ParentId = source[i].FolderId;
                    allPermissionsTreeSource.push(source[i]);
                }
            }

            currentPermissionsTree.option(""dataSource"", newSource);
            RefreshTreeView(allPermissionsTree, allPermissionsTreeSource);
        }
    }

    var timeout = null;
    function OnGrantPermissionTreeItemClick(e) {
        e.component.selectedItem = e.itemData;

        if (!timeout) {
            timeout = setTimeout(function () {
                timeout = null;
            }, 300);
        } else {
            GrantSelectedPermission(); //Called on double click on node.
        }
    }

    function OnRevokePermissionTreeItemClick(e) {
        e.component.selectedItem = e.itemData;

        if (!timeout) {
            timeout = setTimeout(function () {
                timeout = null;
      ");
            // The timeout variable is shared by both trees. A first click starts a 300 ms timer,
            // and any second click within that window, even on the other tree, runs the second
            // tree's move on its just-stored selectedItem.
            WriteLiteral(@"      }, 300);
        } else {
            RevokeSelectedPermission(); //Called on double click on node.
        }
    }








    function BindDataToAllPermissionTree(data) {
        var allPermissionsTree = GetAllPermissionsTreeInstance();
        allPermissionsTree.option(""dataSource"", data);
    }

    function BindDataToCurrentPermisionTree(data) {
        var currentPermissionsTree = GetCurrentPermissionsTreeInstance();
        currentPermissionsTree.option(""dataSource"", data);
    }

    function GrantRevokeSelectedNode(tree1, tree2, action) {

        //Get Selected item
        var selectedItem = tree1.selectedItem; //Get the current selected item

        if (!selectedItem)
            return;

        if (action === ""grant"") {
            selectedItem.ParentId = selectedItem.ApplicationId;
        }

        if (action === ""revoke"") {
            selectedItem.ParentId = selectedItem.FolderId;
        }

        //Get selected item id
        var id = sel");
            // GrantRevokeSelectedNode sets ParentId before the Id check, so a node that is not
            // moved still has ParentId changed. Only Ids with "|" after the first character move:
            // "3|17" gives indexOf 1 and proceeds, while "|x" gives 0 and "abc" gives -1, and both
            // return. The first Id match in the source array is pushed onto the destination array
            // and removed from the source by RemoveItemFromArray.
            WriteLiteral(@"ectedItem.Id;

        //Check selected item is application or role.
        if (id.indexOf(""|"") <= 0)
            return;

        //Get Tree 1 datasource and find selected object from it.
        var source = tree1.option(""dataSource"");

        var foundNodes = FindObjectsFromJSONArray(source, 'Id', id);

        if (null === foundNodes || 0 === foundNodes.length)
            return;

        //Get selected node from the found list.
        var selectedNode = foundNodes[0];

        //Get Tree 2 datasource.
        var currentTreeSource = tree2.option(""dataSource"");

        //copy selected node to datasource of tree 2
        currentTreeSource.push(selectedNode);

        //Create new source for tree 1 after removing selected id from the source.
        //var newSource = $.grep(source, function (e) {
        //    return e.Id != id;
        //});

        var newSource = RemoveItemFromArray(source, id);

        //Refresh both tree view
        //Tree 1
        RefreshTreeV");
            // Both trees are re-rendered after every move. The buttons use document-level
            // delegated handlers, so they still fire if this partial's markup is inserted after
            // the page loads.
            WriteLiteral(@"iew(tree1, newSource);

        //Tree 2
        RefreshTreeView(tree2, currentTreeSource);
    }

    $(document).on('click', '#grantPermission', function (event) {
        event.preventDefault();
        GrantSelectedPermission();
    });

    $(document).on('click', '#revokePermission', function (event) {
        event.preventDefault();
        RevokeSelectedPermission();
    });



    $(document).on('click', '#removeAllPermissions', function (event) {
        event.preventDefault();
        RevokeAllPermissions();
    });
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Razor fills the injected properties before ExecuteAsync runs. Of them, ExecuteAsync uses
        /// Url to resolve imgPath and Html to build both DevExtreme tree views.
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
