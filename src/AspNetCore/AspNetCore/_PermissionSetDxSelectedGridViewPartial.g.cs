#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Talmerex.VisualGuard.WebConsole;
    using Microsoft.AspNetCore.Razor;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Mvc.Builders;
    using DevExtreme.AspNet.Data;
    using DevExtreme;
    using DevExtreme.AspNet.Mvc.Factories;
    using System.Runtime.CompilerServices;
    using global::System.Drawing;
    using System.Web;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using global::System.Text.Encodings.Web;

    /// <summary>Class providing ASP.NET rendering by Razor for _PermissionSetDxSelectedGridViewPartial.cshtml.</summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6329a141ed4e7d5ce32efdf4f96508ce02cc7f3b", @"/Areas/VGApplication/Views/PermissionSet/_PermissionSetDxSelectedGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_PermissionSet__PermissionSetDxSelectedGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
  
    string imgPath = Url.Content("~/img/WebConsole/");

Write(Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.PermissionSet.PermissionSetModel>()
.ID("VGSelectedPermissionSet")
.ShowColumnLines(false)
.ShowRowLines(true)
.RowAlternationEnabled(true)
.ShowBorders(true)
.HoverStateEnabled(true)
.NoDataText("No Selected Permission Sets")
.RemoteOperations(operation =>
{
    operation.Paging(true);
    operation.Sorting(true);
    operation.Filtering(true);
})
.ColumnChooser(select =>
{
    select.Mode(GridColumnChooserMode.Select);
})
.Paging(paging =>
{
    paging.PageSize(5);
})
.Pager(pager =>
{
    pager.ShowPageSizeSelector(true);
    pager.AllowedPageSizes(new List<int>() { 5, 10, 20 });
    pager.ShowInfo(true);
    pager.ShowNavigationButtons(true);
})
.Sorting(sorting =>
{
    sorting.Mode(GridSortingMode.Multiple);
})
.Columns(columns =>
{
    columns.AddFor(m => m.RepositoryId).Caption("").Width(70).DataType(GridColumnDataType.String)
        .AllowFiltering(false).AllowSorting(false)
        .Alignment(HorizontalAlignment.Center)
        .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
        {
            PushWriter(__razor_template_writer);
            WriteLiteral("<img");
            BeginWriteAttribute("src", " src=\"", 1681, "\"", 1706, 2);
            WriteAttributeValue("", 1687, imgPath, 1687, 8, false);
            WriteAttributeValue("", 1695, "remove.png", 1695, 10, true);
            EndWriteAttribute();
            WriteLiteral(" onclick=\"javascript:UnSelectRow('<%= value %>')\" style=\"cursor:pointer\" />");
            PopWriter();
        }));

    columns.AddFor(m => m.ImageUrl)
        .Width(50)
        .Caption("")
        .AllowFiltering(false)
        .AllowSorting(false)
        .DataType(GridColumnDataType.String)
        .ShowInColumnChooser(false)
        .AllowExporting(false)
        .HidingPriority(1)
        .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
        {
            PushWriter(__razor_template_writer);
            WriteLiteral("<div><img");
            BeginWriteAttribute("src", " src=\"", 2307, "\"", 2334, 4);
            WriteAttributeValue("", 2313, imgPath, 2313, 8, false);
            WriteAttributeValue("", 2321, "/<%-", 2321, 4, true);
            WriteAttributeValue(" ", 2325, "value", 2326, 6, true);
            WriteAttributeValue(" ", 2331, "%>", 2332, 3, true);
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 2335, "\"", 2341, 0);
            EndWriteAttribute();
            WriteLiteral(" /></div>");
            PopWriter();
        }));

    columns.AddFor(m => m.Name)
        .Caption(VGWebConsoleResource.Name)
        .ShowInColumnChooser(false)
        .DataType(GridColumnDataType.String)
        .HidingPriority(10);
    columns.AddFor(m => m.LastModification)
        .DataType(GridColumnDataType.DateTime)
        .Caption(VGWebConsoleResource.LastModification)
        .Format("MM/dd/y hh:mm a")
        .Width(200)
        .HidingPriority(4);
})
.FilterRow(f => f.Visible(false))
.HeaderFilter(f => f.Visible(false))
.Scrolling(s => { s.Mode(GridScrollingMode.Virtual); })
.ShowBorders(true)
);

            WriteLiteral("\r\n\r\n");
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
