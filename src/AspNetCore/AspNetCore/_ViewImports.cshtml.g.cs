#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Identity;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"b73606ecf07e0122f7f367fb6027338b8b2f6709", @"/Areas/VGApplication/Views/Permission/_PermissionTreeListPartial.cshtml")]
    public class Areas_VGApplication_Views_Permission__PermissionTreeListPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionViewModel>
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
  
    var urlToEditPermission = this.Url.Action("EditPermission", "Permission", new { area = "VGApplication" });
    var imgPath = this.Url.Content("~/img/WebConsole/");

#nullable disable
            WriteLiteral("\r\n");
#nullable restore
Write(Html.DevExtreme().TreeList()
    .ID("PermissionTreeList")
    .DataSource(d => d.WebApi().Area("VGApplication").Controller("PermissionEndPoint").LoadAction("GetData").Key("Id")
        .LoadParams(new { ApplicationId = Model.ApplicationId, FilterValue = new JS("function() { return jsFilterValue; }") }))
    .KeyExpr("Id")
    .ParentIdExpr("FolderId")
    .HasItemsExpr("HasItems")
    .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoPermissions)
    .RemoteOperations(operation =>
    {
        operation.Sorting(false);
        operation.Filtering(true);
    })
    .ExpandNodesOnFiltering(false)
    .Selection(sel =>
    {
        sel.Mode(SelectionMode.Single);
        sel.Recursive(false);
        sel.AllowSelectAll(false);
    })
    .Sorting(sorting => sorting.Mode(GridSortingMode.Multiple))
    .AutoExpandAll(false)
    .Scrolling(scrolling => scrolling.Mode(TreeListScrollingMode.Standard))
    .Paging(paging =>
    {
        paging.Enabled(true);
        paging.PageSize(20);
    })
    .Pager(pager =>
    {
        pager.ShowPageSizeSelector(true);
        pager.AllowedPageSizes(new List<int> { 10, 20, 50 });
        pager.ShowInfo(true);
    })
    .Columns(columns =>
    {
        columns.Add()
            .DataField("ImageUrl")
            .Caption("")
            .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
            {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                BeginWriteAttribute("src", " src=\"", 2167, "\"", 2202, 4);
                WriteAttributeValue("", 2173, imgPath, 2173, 8, false);
                WriteAttributeValue("", 2181, "/<%-", 2181, 4, true);
                WriteAttributeValue(" ", 2185, "data.ImageUrl", 2186, 14, true);
                WriteAttributeValue(" ", 2199, "%>", 2200, 3, true);
                EndWriteAttribute();
                WriteLiteral(" /></div>");
                PopWriter();
            })));

        columns.Add().DataField("Name").Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name).CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
        {
            PushWriter(__razor_template_writer);
            WriteLiteral("\r\n                                    <% if(data.IsFolder) { %>\r\n                                        ");
            Write(Html.Raw("<a title='<%- data.FullName %>' href='javascript:void(0);'><%- data.Name %></a>"));
            WriteLiteral("\r\n                                    <% } %>\r\n                                    <% if(!data.IsFolder) { %>\r\n                                        ");
            Write(Html.Raw(string.Format("<a title='<%- data.FullName %>' href='{0}?appId=<%- data.ApplicationId %>&pid=<%- data.RepositoryId %>'><%- data.Name %></a>", urlToEditPermission)));
            WriteLiteral("\r\n                                    <% } %>\r\n                                ");
            PopWriter();
        })));

        columns.Add().DataField("Id").HidingPriority(1).DataType(GridColumnDataType.String);

        columns.Add()
        .DataField("LastModificationDate")
        .HidingPriority(2)
        .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LastModification)
        .DataType(GridColumnDataType.DateTime)
        .Format("MM/dd/y hh:mm a");
    })
    .ShowRowLines(true)
    .ColumnAutoWidth(true)
    .Scrolling(s => s.Mode(TreeListScrollingMode.Standard))
    .RootValue("00000000-0000-0000-0000-000000000000")
    .OnRowExpanding("OnTreeListRowExpanding")
    .OnNodesInitialized("OnNodesInitialized")
    .OnSelectionChanged("OnSelectionChanged")
    .OnContextMenuPreparing("OnContextMenuPreparing")
    );

#nullable disable
            WriteLiteral("\r\n\r\n<script>\r\n\r\n    var jsFilterValue;\r\n    $(document).ready(function () {\r\n        jsFilterValue = '");
#nullable restore
                    Write(ViewBag.FilterValue);

#nullable disable
            WriteLiteral("';\r\n    });\r\n\r\n    function OnTreeListRowExpanding(e) {\r\n        jsFilterValue = \"{FolderId:\" + e.key + \"}\";\r\n    }\r\n\r\n    function OnNodesInitialized(e) {\r\n        e.component.__root = e.root;\r\n    }\r\n</script>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
