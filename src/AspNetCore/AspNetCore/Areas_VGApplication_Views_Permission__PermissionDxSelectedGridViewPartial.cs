/*
 * Renders a DevExtreme data grid, with the ID "VGSelectedPermissionGrid", that lists
 * PermissionModel rows as the selected permissions. ExecuteAsync first resolves an image folder
 * path. It then writes the whole grid configuration as one expression. Both cell templates build
 * markup from that path, and the removal template passes each row's RepositoryId to a client-side
 * UnSelectRow function. Paging, sorting and filtering are declared remote, so the grid delegates
 * those steps to its data source rather than doing them in the browser.
 */
#pragma checksum "/Areas/VGApplication/Views/Permission/_PermissionDxSelectedGridViewPartial.cshtml" "SHA1" "7255193688e02e4b26a33f67ac234f37e9606f55"
#pragma warning disable 1591

namespace AspNetCore
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using DevExtreme.AspNet.Mvc;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7255193688e02e4b26a33f67ac234f37e9606f55", @"/Areas/VGApplication/Views/Permission/_PermissionDxSelectedGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Permission__PermissionDxSelectedGridViewPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        public override async Task ExecuteAsync()
        {
WriteLiteral("\r\n");
            // Resolved once through Url.Content, so "~" maps to the application base. Both cell
            // templates capture this value, so an app hosted under /console yields
            // /console/img/WebConsole.
            var 
            
            #line default
            #line hidden
            imgPath = Url.Content("~/img/WebConsole");
        
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");
            Write(
            
            #line default
            #line hidden
            Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel>()
    .ID("VGSelectedPermissionGrid")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .RowAlternationEnabled(true)
    .ShowBorders(true)
    .HoverStateEnabled(true)
    .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoSelectedPermissions)
    .RemoteOperations(operation =>
    {
        // Marking these operations remote means the grid hands paging, sorting and filtering to
        // its data source instead of applying them in the browser.
        operation.Paging(true);
        operation.Sorting(true);
        operation.Filtering(true);
    })
    .ColumnChooser(choose =>
    {
        choose.Mode(GridColumnChooserMode.Select);
    })
    .Paging(paging =>
    {
        // The starting page size of 5 matches the first entry of AllowedPageSizes below, so the
        // selector opens on a listed value.
        paging.PageSize(5);
        paging.Enabled(true);
    })
    .Pager(pager =>
    {
        pager.ShowPageSizeSelector(true);
        pager.AllowedPageSizes(new List<int>() { 5,10,20 });
        pager.ShowInfo(true);
        pager.ShowNavigationButtons(true);
        pager.Visible(true);
    })
    .Sorting(sorting=>
    {
        sorting.Mode(GridSortingMode.Multiple);
    })
    .Columns(columns => {
        // Acts as a removal button rather than showing the id. The '<%= value %>' text is a
        // client-side template that the grid fills with the cell's RepositoryId, which then goes
        // to UnSelectRow. Filtering and sorting are off because the cell shows only an icon.
        columns.AddFor(m => m.RepositoryId).Width(70).Caption("").DataType(GridColumnDataType.String).AllowFiltering(false).AllowSorting(false)
            .Alignment(HorizontalAlignment.Left)
                .CellTemplate(new RazorBlock(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                    PushWriter(__razor_template_writer);
                    WriteLiteral("<img");
                    // Two values make up src: the encoded imgPath and the literal "/remove.png",
                    // giving for example /img/WebConsole/remove.png.
                    BeginWriteAttribute("src", " src=\"", 1694, "\"", 1719, 2);
                    WriteAttributeValue("", 1700, imgPath, 1700, 8, false);
                    WriteAttributeValue("", 1708, "/remove.png", 1708, 11, true);
                    EndWriteAttribute();
                    WriteLiteral(" onclick=\"javascript:UnSelectRow('<%= value %>')\" style=\"cursor:pointer\" />");
                    PopWriter();
                })));
        // HidingPriority 1 is the lowest priority set here, so when the grid runs out of width
        // this column is hidden before the others.
        columns.AddFor(m => m.ImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).AllowExporting(false).HidingPriority(1)
                    .CellTemplate(new RazorBlock(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // Four values are joined into src: imgPath, "/<%=", " value" and " %>".
                        // The browser-side template then replaces the marker with the row's
                        // ImageUrl.
                        BeginWriteAttribute("src", " src=\"", 2271, "\"", 2298, 4);
                        WriteAttributeValue("", 2277, imgPath, 2277, 8, false);
                        WriteAttributeValue("", 2285, "/<%=", 2285, 4, true);
                        WriteAttributeValue(" ", 2289, "value", 2290, 6, true);
                        WriteAttributeValue(" ", 2295, "%>", 2296, 3, true);
                        EndWriteAttribute();
                        // Writes an empty alt attribute, since it has zero values.
                        BeginWriteAttribute("alt", " alt=\"", 2299, "\"", 2305, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    })));
        // With HidingPriority 10, Name is the last column hidden on narrow screens. Leaving it out
        // of the column chooser keeps users from hiding it themselves.
        columns.AddFor(m => m.Name).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name).ShowInColumnChooser(false).DataType(GridColumnDataType.String).HidingPriority(10);
        // The format shows month/day/year with a 12-hour clock and an AM/PM marker.
        columns.AddFor(m => m.LastModification).DataType(GridColumnDataType.DateTime).Format("MM/dd/y hh:mm a").Width(200).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LastModification).HidingPriority(4);
    })
    .FilterRow(f => f.Visible(false))
    .HeaderFilter(f => f.Visible(false))
    .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
    .ShowBorders(true)
            
            #line default
            #line hidden
);
        }

        /// <summary>
        /// The page activator sets these injected properties before ExecuteAsync runs. Url supplies
        /// imgPath, and Html supplies the DevExtreme() entry point.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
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
