/*
 * Renders a partial page holding a DevExtreme DataGrid of ADUserEntity rows: a line break, the
 * grid's markup and script, then more line breaks. The grid fetches each page from the GetData
 * action of the ADUserEndPoint controller in the VGUser area and keys rows by LoginName. The
 * injected helper properties must be set before ExecuteAsync runs, because Html builds the grid.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Talmerex.VisualGuard.WebConsole.Resources;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"41f4dac8cccaacfd70f49eea1cb3f0ab4443942e", @"/Areas/VGUser/Views/User/_UserADDxGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_User__UserADDxGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        public Areas_VGUser_Views_User__UserADDxGridViewPartial()
        {
        }
        /// <summary>
        /// These injected properties are assigned by the view activation step before ExecuteAsync,
        /// so they are null if the page is constructed directly.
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
        #pragma warning disable 1998
        /// <summary>
        /// Runs synchronously despite being async, since nothing in it is awaited.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(" \r\n");
            // Some options are set twice: selection, paging, scrolling, remote operations and
            // borders. Each later call writes the same option again, so the grid ends up with
            // multiple selection, paging at page size 10 and standard scrolling.
            Write(
#line 33 "/Areas/VGUser/Views/User/_UserADDxGridViewPartial.cshtml"
 Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models.ADUserEntity>()
    .DataSource(d => d.Mvc().Area("VGUser").Controller("ADUserEndPoint").LoadAction("GetData").Key("LoginName"))
    .ID("ADUserGrid")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .RowAlternationEnabled(true)
    .ShowBorders(true)
    .Width("100%")
    .Selection(s => s.Mode(SelectionMode.Single))
    .HoverStateEnabled(true)
    .NoDataText("No Users")
    .GroupPanel(groupPanel => groupPanel.Visible(false))
    .Paging(paging => paging.Enabled(false))
    .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual))
    .RemoteOperations(true)
    .FilterRow(filterRow => filterRow.Visible(true).ApplyFilter(GridApplyFilterMode.Auto))
    .Sorting(sorting => sorting.Mode(GridSortingMode.Single))
    .Selection(sel => { sel.Mode(SelectionMode.Multiple); sel.AllowSelectAll(true); sel.SelectAllMode(SelectAllMode.Page); sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.Always); })
    .Paging(paging => { paging.PageSize(10); paging.Enabled(true); })
    .Pager(pager =>
    {
        // The pager shows the page size choices, the "page x of y" info and previous/next buttons.
        pager.ShowPageSizeSelector(true);
        pager.AllowedPageSizes(new List<int>() { 10, 100, 500, 1000 });
        pager.ShowInfo(true);
        pager.ShowNavigationButtons(true);
    })
    .RemoteOperations(operation =>
    {
        // These per-operation flags replace the earlier blanket RemoteOperations(true). Paging,
        // sorting and filtering are sent to GetData, while any grouping would be done in the
        // browser.
        operation.Paging(true);
        operation.Sorting(true);
        operation.Filtering(true);
        operation.Grouping(false);
    })
    .Columns(columns =>
    {
        // UserName stays in the column set but is hidden and cannot be sorted or filtered.
        columns.AddFor(m => m.UserName).AllowSorting(false).AllowFiltering(false).DataType(GridColumnDataType.String).Visible(false);
        // The 50-pixel image column has an empty caption, and its cells come from a client-side
        // template.
        columns.AddFor(m => m.ImageUrl).Width(50d).DataType(GridColumnDataType.String).Caption("").AllowFiltering(false).AllowSorting(false)
        .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
        {
            // Output is redirected into the template writer, so the markup becomes the cell
            // template rather than page text; PopWriter restores the page writer.
            PushWriter(__razor_template_writer);
            // "<%= value %>" is left for the grid's client template engine, which substitutes the
            // row's ImageUrl.
            WriteLiteral("<div><img src=\"<%= value %>\"");
            // No value parts are written here, so the img tag gets an empty alt attribute.
            BeginWriteAttribute("alt", " alt=\"", 2635, "\"", 2641, 0);
            EndWriteAttribute();
            WriteLiteral(" /></div>");
            PopWriter();
        })));
        // Captions are read from VGWebConsoleResource, so the headers follow that resource's
        // lookup culture.
        columns.AddFor(m => m.DisplayName).Caption(VGWebConsoleResource.DisplayName).AllowSorting(true).AllowFiltering(true).DataType(GridColumnDataType.String).Visible(true);
        columns.AddFor(m => m.LoginName).Caption(VGWebConsoleResource.LoginName).AllowSorting(true).AllowFiltering(true).DataType(GridColumnDataType.String).Visible(true);
        columns.AddFor(m => m.EmailAddress).Caption(VGWebConsoleResource.EmailAddress).AllowSorting(true).AllowFiltering(true).DataType(GridColumnDataType.String).Visible(true);
        columns.AddFor(m => m.Description).Caption(VGWebConsoleResource.Description).AllowSorting(true).AllowFiltering(true).DataType(GridColumnDataType.String).Visible(true);
        // InFolder does not call AllowFiltering or Visible, so it keeps the grid defaults for
        // both.
        columns.AddFor(m => m.InFolder).Caption(VGWebConsoleResource.InFolder).AllowSorting(true).DataType(GridColumnDataType.String);
    })
    .Scrolling(s => s.Mode(GridScrollingMode.Standard))
    .ShowBorders(true)
#line default
#line hidden
            );
            WriteLiteral("\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
