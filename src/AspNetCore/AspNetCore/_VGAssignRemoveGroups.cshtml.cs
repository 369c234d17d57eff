/*
 * Renders a Bootstrap modal for choosing groups: a DevExtreme tree on the left lists every group,
 * a grid on the right holds the groups currently assigned, and buttons between them move groups
 * across. The script embedded at the end clears both widgets and then binds them each time the
 * dialog opens, and clears them again when it closes. Assign, Remove and Remove All change only
 * the grid's client-side data source array, which is the single working list. Nothing is handed on
 * until OK, which passes that whole array to AssignRemoveGroups. The image base path is computed
 * once and shared by the tree item template and the grid's image cell template.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    #line 4 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
    using DevExtreme.AspNet.Mvc;
    
    #line default
    #line hidden
    using SelectionMode = DevExtreme.AspNet.Mvc.SelectionMode;
    
    /// <summary>
    /// Pairs a SHA1 hash with each markup path the view is built from: the view itself and the
    /// shared imports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"817393747dfcc0841f32b4b05c2c762381a04527", @"/Views/Shared/_VGAssignRemoveGroups.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGAssignRemoveGroups : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page top to bottom into the current output writer: literal markup,
        /// HTML-encoded resource strings and the two DevExtreme widget builders. The method is
        /// async but contains no await, which is why warning 1998 is switched off around it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 2 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
  
    // Url.Content turns the "~" into the application's base path, so the icons resolve correctly
    // when the site runs under a virtual directory. The value is captured by both templates below;
    // it is only valid after the injected Url property is set.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            // The modal's id, assignRemoveGroups, is what the script at the end hooks the
            // Bootstrap show and hidden events to, so renaming it breaks the load and clear cycle.
            WriteLiteral("\r\n\r\n\r\n\r\n<div class=\"modal fade\" id=\"assignRemoveGroups\" tabindex=\"-1\" role=\"dialog\" aria-hidden=\"true\">\r\n    <div class=\"modal-dialog\" role=\"document\">\r\n        <div class=\"modal-content\" style=\"width: 800px;\">\r\n            <div class=\"modal-header\">\r\n                <h4 class=\"modal-title\" id=\"myModalLabel\">\r\n                    <i class=\"fal fa-fw fa-users\"></i>\r\n                    ");
#nullable restore
#line 18 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
               // Write HTML-encodes the resource string, so a translated title containing markup
               // characters is shown as text rather than parsed.
               Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectGroups);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                </h4>
                <button type=""button"" class=""close"" data-dismiss=""modal"" aria-label=""Close"">
                    <span aria-hidden=""true""><i class=""fal fa-times""></i></span>
                </button>
            </div>
            <div class=""modal-body"" style=""padding: 0 !important;"">
                <div class=""panel-container show"">
                    <div class=""panel-content"">
                        <div class=""form-row"">
                            <div class=""d-flex flex-row mt-3 mx-auto"">
                                <div class=""d-block text-truncate p-1"">
                                    <span>");
#nullable restore
#line 32 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                     Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LisOfGroups);

#line default
#line hidden
#nullable disable
            WriteLiteral(":</span>\r\n                                    <div style=\"max-height: 300px; width: 275px;\">\r\n                                        <div class=\"well\">\r\n                                            ");
#nullable restore
#line 35 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                       // With the List data structure the tree takes a flat array
                                       // and builds the hierarchy itself: each item's ParentId
                                       // points at another item's Id. Each item must therefore
                                       // carry Id, ParentId, Name, Expanded and IsDisabled, and
                                       // items whose IsDisabled is true are shown but cannot be
                                       // picked. Clicks go to OnAssignGroupTreeItemClick.
                                       // AssignSelectedGroup later reads selectedItem from this
                                       // tree instance and does nothing while it is null.
                                       Write(Html.DevExtreme().TreeView().ID("allGroupsTree")
                                                .DataStructure(TreeViewDataStructure.List)
                                                .ParentIdExpr("ParentId")
                                                .KeyExpr("Id")
                                                .DisplayExpr("Name")
                                                .ExpandedExpr("Expanded")
                                                .Height(300)
                                                .DisabledExpr("IsDisabled")
                                                .OnItemClick("OnAssignGroupTreeItemClick")
                                                .OnItemRendered("OnItemRendered")
                                                .NoDataText("No Groups")
                                                .ItemTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                                                    // The <%= %> and <%- %> markers are written out literally and
                                                    // evaluated in the browser for each tree item. Every
                                                    // item in the tree's data therefore needs ToolTip,
                                                    // icon and Name fields.
                                                    PushWriter(__razor_template_writer);
                                                    WriteLiteral("\r\n                                                    <div title=\"<%- ToolTip %>\">\r\n                                                        <img");
                                                    // The src value is imgPath followed by the literal
                                                    // text "/<%= icon %>", so the browser fills in each
                                                    // item's icon file name. The same icon value is
                                                    // later copied into GroupImageUrl when the group is
                                                    // assigned, so tree and grid show the same image.
                                                    BeginWriteAttribute("src", " src=\"", 2578, "\"", 2604, 4);
                                                    WriteAttributeValue("", 2584, imgPath, 2584, 8, false);
                                                    WriteAttributeValue("", 2592, "/<%=", 2592, 4, true);
                                                    WriteAttributeValue(" ", 2596, "icon", 2597, 5, true);
                                                    WriteAttributeValue(" ", 2601, "%>", 2602, 3, true);
                                                    EndWriteAttribute();
                                                    WriteLiteral(" class=\"dx-icon\">\r\n                                                        <span><%- Name %></span>\r\n                                                    </div>\r\n                                                ");
                                                    PopWriter();
                                                }))
                                        );

#line default
#line hidden
#nullable disable
            // Each link's onclick returns the helper's result; a false return stops the browser
            // from following the link's href.
            WriteLiteral(@"
                                        </div>
                                        <div><a href=""#"" onclick=""return ExpandAllTreeView('allGroupsTree');""><i class=""fal fa-fw fa-plus-square""></i>Expand All</a> | <a href=""!#"" onclick=""return CollapseAllTreeView('allGroupsTree');""><i class=""fal fa-fw fa-minus-square""></i>Collapse All</a></div>
                                    </div>
                                </div>
                                <div class=""d-block text-truncate p-1"">
                                    <div class=""col-lg-2"" style=""padding-left: 0px; padding-right: 0px;"">
                                        <div style=""max-height: 400px; width: 50px; display: table; margin: auto; margin-top: 100px;"">
                                            <ul class=""demo-btns"" style=""list-style:none;"">
                                                <li>
                                                    <a id=""assignGroup"" href=""#"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100px;""><i class=""fal fa-arrow-right""></i> ");
#nullable restore
#line 56 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                                                                                                                                                                                                                                                                                          // The ids assignGroup, removeGroup and
                                                                                                                                                                                                                                                                                                          // removeAllGroup are what the script's click
                                                                                                                                                                                                                                                                                                          // handlers look up, so they must stay unique on the
                                                                                                                                                                                                                                                                                                          // page that hosts this dialog.
                                                                                                                                                                                                                                                                                                          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Assign);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</a>
                                                </li>
                                            </ul>
                                            <ul class=""demo-btns"" style=""list-style:none;"">
                                                <li>
                                                    <a id=""removeGroup"" href=""#"" class=""btn btn-info waves-effect waves-themed"" style=""width: 100px;""><i class=""fal fa-arrow-left""></i> ");
#nullable restore
#line 60 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                                                                                                                                                                                                                                                                                          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Remove);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</a>
                                                </li>
                                            </ul>
                                            <ul class=""demo-btns"" style=""list-style:none;"">
                                                <li>
                                                    <a id=""removeAllGroup"" href=""#"" class=""btn btn-danger waves-effect waves-themed text-nowrap"" style=""width: 100px;""><i class=""fal fa-arrow-alt-circle-left""></i> ");
#nullable restore
#line 64 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                       // Remove All empties only the grid's client-side
                                                                                                                                                                                                                                                                                                                                                                                                       // source. Until OK is pressed, the stored
                                                                                                                                                                                                                                                                                                                                                                                                       // assignments are not touched.
                                                                                                                                                                                                                                                                                                                                                                                                       Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveAll);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</a>
                                                </li>
                                            </ul>
                                        </div>
                                    </div>
                                </div>
                                <div class=""d-block text-truncate p-1"">
                                    <span>");
#nullable restore
#line 70 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                     // Heading for the right-hand grid, whose rows form the list
                                     // that OK submits.
                                     Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CurrentGroups);

#line default
#line hidden
#nullable disable
            WriteLiteral(":</span>\r\n                                    <div style=\"max-height: 300px; width: 360px; overflow: auto;\">\r\n                                        <div class=\"well\" style=\"min-height: 300px;\">\r\n                                            ");
#nullable restore
#line 73 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                       // The grid starts empty and is filled from script, so its
                                       // column fields (Id, GroupImageUrl, GroupDisplayName,
                                       // Description) must match the property names of the objects
                                       // AssignSelectedGroup pushes. Single selection matches the
                                       // Remove handler, which only ever reads selected[0]. Single
                                       // sorting mode lets one column order the rows at a time.
                                       Write(Html.DevExtreme().DataGrid<GroupGridItem>().ID("AssignedGroupsGrid").ShowColumnLines(false).ShowRowLines(true).RowAlternationEnabled(true).ShowBorders(true).Width("100%").Selection(s => s.Mode(SelectionMode.Single)).HoverStateEnabled(true).NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoGroups).Sorting(sorting => sorting.Mode(GridSortingMode.Single)).Columns(columns =>
                                             {
                                                 // The Id column is hidden but still bound, because
                                                 // getSelectedRowsData()[0].Id and the duplicate
                                                 // check both read it from the row objects.
                                                 columns.AddFor(m => m.Id).AllowSorting(false).AllowFiltering(false).DataType(GridColumnDataType.String).Visible(false);

                                                 // In the cell template, <%= value %> is the cell's
                                                 // own value, the GroupImageUrl file name, appended
                                                 // to imgPath in the same way as in the tree
                                                 // template. Filtering and sorting are off because
                                                 // the column holds only an image name.
                                                 columns.AddFor(m => m.GroupImageUrl).Width(50).DataType(GridColumnDataType.String).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Type).AllowFiltering(false).AllowSorting(false).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                                                     PushWriter(__razor_template_writer);
                                                     WriteLiteral("<div><img");
                                                     BeginWriteAttribute("src", " src=\"", 7776, "\"", 7803, 4);
                                                     WriteAttributeValue("", 7782, imgPath, 7782, 8, false);
                                                     WriteAttributeValue("", 7790, "/<%=", 7790, 4, true);
                                                     WriteAttributeValue(" ", 7794, "value", 7795, 6, true);
                                                     WriteAttributeValue(" ", 7800, "%>", 7801, 3, true);
                                                     EndWriteAttribute();
                                                     // The alt attribute is written with zero parts, so
                                                     // it renders as an empty alt.
                                                     BeginWriteAttribute("alt", " alt=\"", 7804, "\"", 7810, 0);
                                                     EndWriteAttribute();
                                                     WriteLiteral(" /></div>");
                                                     PopWriter();
                                                 }));

                                                 // Display name and description stay sortable; with
                                                 // single sorting mode, clicking one replaces any
                                                 // order set by the other.
                                                 columns.AddFor(m => m.GroupDisplayName).AllowSorting(true).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.DisplayName).DataType(GridColumnDataType.String);

                                                 columns.AddFor(m => m.Description).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Description).AllowSorting(true).DataType(GridColumnDataType.String);
                                             }).Scrolling(s => s.Mode(GridScrollingMode.Standard)).ShowBorders(true).OnRowClick("OnGroupGridRowClick"));

#line default
#line hidden
#nullable disable
            // Cancel carries data-dismiss and has no click handler, so it only closes the modal.
            // The hidden handler then clears both widgets, and any unsaved grid edits are dropped.
            WriteLiteral(@"
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <div class=""modal-footer"">
                <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button"" id=""btnCancelAssignRemoveGroup"" name=""btnCancelAssignRemoveGroup"" data-dismiss=""modal"">");
#nullable restore
#line 91 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                                                          Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            // Unlike Cancel, OK has no data-dismiss, so Bootstrap does not close the dialog by
            // itself; the script's click handler runs instead.
            WriteLiteral("</button>\r\n                <button class=\"btn btn-primary ml-2 waves-effect waves-themed\" type=\"button\" id=\"btnOKAssignRemoveGroup\" name=\"btnOKAssignRemoveGroup\">");
#nullable restore
#line 92 "/Views/Shared/_VGAssignRemoveGroups.cshtml"
                                                                                                                                                                                                                                                                                                                   Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.OK);

#line default
#line hidden
#nullable disable
            // On show, both widgets are cleared before BindAllGroupsTree and
            // BindAssignedGroupsGrid run, so the previous opening's data never shows while the new
            // data loads. AssignSelectedGroup blocks duplicates with a strict === comparison on
            // Id. For example, with grid rows [{Id: 3}], choosing Id 3 changes nothing, while
            // choosing Id 7 appends a row and re-sets and refreshes the grid. A numeric 7 and a
            // string "7" would count as different groups. RemoveSelectedGroup replaces the source
            // with the array that RemoveItemFromArray returns. GetGroupsToAssignForUser loads the
            // given data into the tree.
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
</div>


<script>

    //On Modal Load
    $(""#assignRemoveGroups"").on('show.bs.modal', function () {
        //Clear if any
        ClearAllGroupsTreeGrid();

        //Bind all groups tree
        BindAllGroupsTree();

        //Bind already assigned groups
        BindAssignedGroupsGrid();
    });

    //On Modal close
    $(""#assignRemoveGroups"").on('hidden.bs.modal', function () {
        ClearAllGroupsTreeGrid();
    });

    $('#assignGroup').click(function (event) {
        event.preventDefault();
        AssignSelectedGroup();
    });

    $('#removeGroup').click(function (event) {
        event.preventDefault();

        var grid = GetAssignedGroupsGrid();
        var selected = grid.getSelectedRowsData();

        if (selected.length > 0)
            RemoveSelectedGroup(selected[0].Id);
    });

    $('#removeAllGroup').click(function (event) {
        event.preventDefault();

        ClearAssignedGroupsGrid();
    });



    $('#btnOKAssignRemoveGroup').click(function (event) {
        event.preventDefault();

        var source = GetAssignedGroupsSource();

        AssignRemoveGroups(source);
    });



    function GetAssignedGroupsSource() {
        var grid = GetAssignedGroupsGrid();
        var gridSource = grid.option(""dataSource"");
        if (0 == gridSource.length)
            gridSource = [];

        return gridSource;
    }



    function GetAllGroupsTree() {
        return GetTreeViewInstance('allGroupsTree');
    }

    function GetAssignedGroupsGrid() {
        return GetDataGridInstance('AssignedGroupsGrid');
    }

    function BindAssignedGroupsGridSource(data) {
        var grid = GetAssignedGroupsGrid();
        grid.option(""dataSource"", data);
    }

    function ClearAllGroupsTree() {
        var allGroupsTree = GetAllGroupsTree();
        allGroupsTree.option(""dataSource"", []);
    }

    function ClearAssignedGroupsGrid() {
        var grid = GetAssignedGroupsGrid();
        grid.option(""dataSource"", []);
    }

    function ClearAllGroupsTreeGrid() {
        ClearAllGroupsTree();
        ClearAssignedGroupsGrid();
    }

    function AssignSelectedGroup() {
        //Get Tree1
        var allGroupsTree = GetAllGroupsTree();
        //Assign Group
        var selectedItem = allGroupsTree.selectedItem;

        if (null == selectedItem)
            return;

        //Get Grid
        var grid = GetAssignedGroupsGrid();
        var gridSource = grid.option(""dataSource"");

        if (!IsGroupAlreadyAssigned(gridSource, selectedItem.Id)) {
            gridSource.push(
                {
                    Id: selectedItem.Id,
                    GroupDisplayName: selectedItem.DisplayName,
                    GroupImageUrl: selectedItem.icon,
                    Description: selectedItem.Description
                }
            );

            grid.option(""dataSource"", gridSource);
            grid.refresh();
        }
    }


    function RemoveSelectedGroup(id) {
        var grid = GetAssignedGroupsGrid();
        var gridSource = grid.option(""dataSource"");
        var isRemoved = false;

        var newSource = RemoveItemFromArray(gridSource, id);

        grid.option(""dataSource"", newSource);
        grid.refresh();
    }

    function IsGroupAlreadyAssigned(groups, id) {
        for (var i = 0; i < groups.length; i++) {
            if (groups[i].Id === id) {
                return true;
            }
        }

        return false;
    }

    function GetGroupsToAssignForUser(data) {
        var allGroupsTree = GetAllGroupsTree();
        allGroupsTree.option(""dataSource"", data);
    }

</script>
");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// The injected Url helper is read at the start of ExecuteAsync to build imgPath, so it has
        /// to be set before the page renders.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is the entry point for the DevExtreme TreeView and DataGrid builders used in
        /// ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<object> Html { get; private set; }
    }
}
#pragma warning restore 1591
