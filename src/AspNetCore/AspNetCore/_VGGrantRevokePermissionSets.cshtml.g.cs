#pragma checksum "/Views/Shared/_VGGrantRevokePermissionSets.cshtml" "{406ea660-64cf-4c82-b6f0-42d48172a799}" "efd0393299f50fe8afd8a5fbbaa82cd47107d9b7"
namespace AspNetCore
{
    #line hidden
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.Razor;
    using DevExtreme.AspNet.Mvc;
    
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"efd0393299f50fe8afd8a5fbbaa82cd47107d9b7", @"/Views/Shared/_VGGrantRevokePermissionSets.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGGrantRevokePermissionSets : Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 1 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
  
    string imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
            WriteLiteral("\r\n<style>\r\n    .dx-treeview-item {\r\n        min-height: 27px !important;\r\n    }\r\n\r\n    .dx-treeview-item-content {\r\n        min-width: 275px !important;\r\n    }\r\n\r\n    .dx-show-clear-button {\r\n        max-width: none !important;\r\n    }\r\n    /*.dx-treeview-item {\r\n        padding-top: 10px !important;\r\n    }*/\r\n</style>\r\n\r\n<div class=\"d-flex flex-row mt-3 mx-auto\">\r\n    <div class=\"d-block text-truncate p-1\">\r\n        <span>");
#line 32 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ListofPermissionSets);

#line default
#line hidden
            WriteLiteral(":</span>\r\n    <div style=\"max-height: 400px;\">\r\n        <div class=\"well\" style=\"min-width: 300px; min-height: 398px;\">\r\n            ");
#line 34 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
       Write(Html.DevExtreme().TreeView()
                .ID("allPermissionSetsTree")
                .DataStructure(TreeViewDataStructure.Plain)
                .ParentIdExpr("ParentId")
                .KeyExpr("Id")
                .DisplayExpr("Name")
                .ExpandedExpr("Expanded")
                .Width(300)
                .Height(440)
                .DisabledExpr("IsDisabled")
                .OnItemClick("OnGrantPermissionSetTreeItemClick")
                .ItemTemplate(new RazorBlock(item => new HelperResult(async(__razor_template_writer) => {
                    PushWriter(__razor_template_writer);
                    WriteLiteral("\r\n                                <div title=\"<%- ToolTip %>\">\r\n                                    <img");
                    BeginWriteAttribute("src", " src=\"", 1492, "\"", 1518, 4);
                    WriteAttributeValue("", 1498, imgPath, 1498, 8, false);
                    WriteAttributeValue("", 1506, "/<%=", 1506, 4, true);
                    WriteAttributeValue(" ", 1510, "icon", 1511, 5, true);
                    WriteAttributeValue(" ", 1515, "%>", 1516, 3, true);
                    EndWriteAttribute();
                    WriteLiteral(" class=\"dx-icon\">\r\n                                    <span><%- Name %></span>\r\n                                </div>\r\n                            ");
                    PopWriter();
                }))));

#line default
#line hidden
            WriteLiteral(@"
        </div>
    </div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <div style=""max-height: 400px; width: 152px; display: table; margin: auto; margin-top: 150px;"">
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""grantPermissionSet"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-right""></span>
                        ");
#line 54 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
                   Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Grant);

#line default
#line hidden
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""revokePermissionSet"" type=""button"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-left""></span>
                        ");
#line 62 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
                   Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Revoke);

#line default
#line hidden
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
            <ul class=""demo-btns"" style=""list-style:none;"">
                <li>
                    <button id=""removeAllPermissionSets"" type=""button"" class=""btn btn-danger waves-effect waves-themed text-nowrap"" style=""width: 100%;"">
                        <span class=""fal fa-arrow-left""></span>
                        ");
#line 70 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
                   Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveAll);

#line default
#line hidden
            WriteLiteral(@"
                    </button>
                </li>
            </ul>
        </div>
    </div>
    <div class=""d-block text-truncate p-1"">
        <span>");
#line 78 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CurrentPermissionSets);

#line default
#line hidden
            WriteLiteral(":</span>\r\n    <div style=\"max-height: 400px;\">\r\n        <div class=\"well\" style=\"min-width: 300px; min-height: 398px;\">\r\n            ");
#line 80 "/Views/Shared/_VGGrantRevokePermissionSets.cshtml"
       Write(Html.DevExtreme().TreeView()
                .ID("currentPermissionSetsTree")
                .DataStructure(TreeViewDataStructure.Plain)
                .ParentIdExpr("ParentId")
                .KeyExpr("Id")
                .DisplayExpr("Name")
                .ExpandedExpr("Expanded")
                .Width(300)
                .Height(440)
                .DisabledExpr("IsDisabled")
                .OnItemClick("OnRevokePermissionSetTreeItemClick")
                .ItemTemplate(new RazorBlock(item => new HelperResult(async(__razor_template_writer) => {
                    PushWriter(__razor_template_writer);
                    WriteLiteral("\r\n                                        <div title=\"<%- ToolTip %>\">\r\n                                            <img");
                    BeginWriteAttribute("src", " src=\"", 4160, "\"", 4186, 4);
                    WriteAttributeValue("", 4166, imgPath, 4166, 8, false);
                    WriteAttributeValue("", 4174, "/<%=", 4174, 4, true);
                    WriteAttributeValue(" ", 4178, "icon", 4179, 5, true);
                    WriteAttributeValue(" ", 4183, "%>", 4184, 3, true);
                    EndWriteAttribute();
                    WriteLiteral(" class=\"dx-icon\">\r\n                                            <span><%- Name %></span>\r\n                                        </div>\r\n                                    ");
                    PopWriter();
                }))));

#line default
#line hidden
            WriteLiteral(@"
        </div>
    </div>
    </div>
</div>

<script>

    $(document).on('click', '#grantPermissionSet', function (event) {
        event.preventDefault();
        GrantSelectedPermissionSet();
    });

    $(document).on('click', '#revokePermissionSet', function (event) {
        event.preventDefault();
        RevokeSelectedPermissionSet();
    });

    $(document).on('click', '#removeAllPermissionSets', function (event) {
        event.preventDefault();
        RevokeAllPermissionSets();
    });

    function GrantRevokePermissionSet(tree1, tree2) {

        //Get Selected item
        var selectedItem = tree1.selectedItem; //Get the current selected item

        if (null == selectedItem)
            return;

        //Get selected item id
        var id = selectedItem.Id;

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
        RefreshTreeView(tree1, newSource);

        //Tree 2
        RefreshTreeView(tree2, currentTreeSource);
    }


    function GetGrantedPermissionSetSource() {
        var currentPermissionSetsTree = GetCurrentTreeVi");
            WriteLiteral(@"ewInstance();

        var treeSource = currentPermissionSetsTree.option(""dataSource"");

        //Except application node.
        treeSource = $.grep(treeSource, function (e) {
            return e.NodeId !== null;
        });

        return treeSource;
    }
    function GrantSelectedPermissionSet() {
        //Get Tree1
        var allPermissionSetsTree = GetAllPermissionSetTreeViewInstance();
        //Get Tree2
        var currentPermissionSetsTree = GetCurrentPermissionSetTreeViewInstance();

        GrantRevokePermissionSet(allPermissionSetsTree, currentPermissionSetsTree);
    }

    function RevokeSelectedPermissionSet() {
        //Get Tree1
        var allPermissionSetsTree = GetAllPermissionSetTreeViewInstance();
        //Get Tree2
        var currentPermissionSetsTree = GetCurrentPermissionSetTreeViewInstance();

        GrantRevokePermissionSet(currentPermissionSetsTree, allPermissionSetsTree);
    }

    function RevokeAllPermissionSets() {
        var currentPermis");
            WriteLiteral(@"sionSetsTree = GetCurrentPermissionSetTreeViewInstance();
        var source = currentPermissionSetsTree.option(""dataSource"");

        var allPermissionSetsTree = GetAllPermissionSetTreeViewInstance();
        var allPermissionSetsTreeSource = allPermissionSetsTree.option(""dataSource"");

        if (source.length > 0) {
            var newSource = [];
            for (var i = 0; i < source.length; i++) {
                if (null === source[i].NodeId || (null !== source[i].NodeId && source[i].IsDisabled)) {
                    newSource.push(source[i]);
                }
                else {
                    //Add to tree1 - all permission sets
                    allPermissionSetsTreeSource.push(source[i]);
                }
            }

            currentPermissionSetsTree.option(""dataSource"", newSource);
            RefreshTreeView(allPermissionSetsTree, allPermissionSetsTreeSource);
        }
    }

    function GetAllTreeViewInstance() {
        return GetTreeViewInsta");
            WriteLiteral(@"nce('allPermissionSetsTree');
    }

    function GetCurrentTreeViewInstance() {
        return GetTreeViewInstance('currentPermissionSetsTree');
    }

    function ClearAllPermissionSetsTree() {
        var allPermissionSetsTree = GetAllPermissionSetTreeViewInstance();
        allPermissionSetsTree.option(""dataSource"", []);
    }

    function ClearCurrentPermissionSetsTree() {
        var currentPermissionSetsTree = GetCurrentPermissionSetTreeViewInstance();
        currentPermissionSetsTree.option(""dataSource"", []);
    }

    function ClearPermissionSetsTree() {
        ClearAllPermissionSetsTree();
        ClearCurrentPermissionSetsTree();
    }

    var timeout = null;
    function OnGrantPermissionSetTreeItemClick(e) {
        e.component.selectedItem = e.itemData;

        if (!timeout) {
            timeout = setTimeout(function () {
                timeout = null;
            }, 300);
        } else {
            GrantSelectedPermissionSet(); //Called on double click ");
            WriteLiteral(@"on node.
        }
    }

    function OnRevokePermissionSetTreeItemClick(e) {
        e.component.selectedItem = e.itemData;

        if (!timeout) {
            timeout = setTimeout(function () {
                timeout = null;
            }, 300);
        } else {
            RevokeSelectedPermissionSet(); //Called on double click on node.
        }
    }
</script>");
        }
        #pragma warning restore 1998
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<object> Html { get; private set; }
    }
}
#pragma warning restore 1591
