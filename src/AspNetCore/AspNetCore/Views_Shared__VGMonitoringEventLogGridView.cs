/*
 * Renders the monitoring event log as a DevExtreme data grid, followed by an empty popover
 * container and a script that builds a hover popover on it. The grid loads its rows through the
 * `GetData` action of the controller named by the model, sending the whole model with each
 * request. Paging and sorting run on the server. Cell templates use `<%- %>` placeholders that the
 * grid fills in the browser for each row. The grid names the client functions
 * `OnEventLogContextMenuPreparing`, `OnEventLogCellHoverChanged` and `ShowEventLogMessage`, which
 * the hosting page must define.
 */
#pragma warning disable 1591
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.EventLog;
    /// <summary>
    /// Each attribute pairs a SHA1 hash with the path of a source view this class is built from:
    /// the grid view itself and the shared imports.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"64735f4a9548437aa801588490d60a26e71b9169", @"/Views/Shared/_VGMonitoringEventLogGridView.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGMonitoringEventLogGridView : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.MonitoringEventLogModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the output in a fixed order: a newline, then the grid markup, then the popover
        /// container and its script.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");

  
    // controls the paging and the sorting in order to test the performance and the scalability
    // values used for the demo
    var isPagingEnabled = true;
    // With this flag true, `sortingMode` becomes `Multiple`, so users can sort by several columns
    // at once; false would give `Single`.
    var isMultipleSortingEnabled = true;
    var sortingMode = isMultipleSortingEnabled
       ? GridSortingMode.Multiple
       : GridSortingMode.Single;

    // Resolves the app-relative folder to a URL under the application base path, and both image
    // templates build their `src` from it; for an app hosted at `/app` this gives
    // `/app/img/WebConsole/`.
    string imgPath = Url.Content("~/img/WebConsole/");     

            WriteLiteral("\r\n");
            // `Key("Id")` is the field the grid uses to identify rows, for example when tracking
            // the multiple selection set below. `LoadParams` adds the model as a parameter named
            // `Model` to every load request, alongside the grid's own paging and sort options.
            Write(
 Html.DevExtreme().DataGrid<EventLogModel>()
    .DataSource(d => d.Mvc()
        .Area("VGMonitoring")
        .Controller(Model.ControllerName)
        .LoadAction("GetData")
        .Key("Id")
        .LoadParams(new { Model })
    )
    .Export(exp =>
    {
        // With export off, the file name takes effect only if export is enabled later.
        exp.Enabled(false);
        exp.FileName("VGMonitoringEventLog");
    })
    .ID("MonitoringEventLogGrid")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .RowAlternationEnabled(true)
    .ShowBorders(true)
    .HoverStateEnabled(true)
    .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoEventLogs)
    .ColumnHidingEnabled(false)
    .Height(500)
    .CacheEnabled(true)

    .RemoteOperations(operation =>
    {
        // Paging and sorting go to `GetData` as load options, so the server action must apply them
        // itself. Filtering and grouping stay on the client and act only on rows already loaded.
        operation.Paging(true);
        operation.Sorting(true);
        operation.Filtering(false);
        operation.Grouping(false);
    })
    .ColumnChooser(choose =>
    {
        choose.Enabled(false);
        choose.Mode(GridColumnChooserMode.Select);
    })
    .Paging(paging => {
        // Opens with 10 rows per page. The pager below lets the user switch to 100, 500 or 1000,
        // and each change triggers a new server load of that size.
        paging.PageSize(10);
        paging.Enabled(isPagingEnabled);
    })
    .Selection(sel =>
    {
        sel.Mode(SelectionMode.Multiple);
    })
    .Pager(pager =>
    {
        pager.ShowPageSizeSelector(true);
        pager.AllowedPageSizes(new List<int>() { 10, 100, 500, 1000 });
        pager.ShowInfo(true);
        pager.ShowNavigationButtons(true);
        pager.Visible(true);
    })
    .Sorting(sorting => sorting.Mode(sortingMode))
    .Columns(columns => {
        // This column is hidden, but its template still defines the eye icon. The icon's id and
        // the first argument of `ShowEventLogMessage` both come from the row's `RepositoryId`, and
        // `.modal-body` is passed as the second argument.
        columns.AddFor(m => m.RepositoryId)
            .Width(40)
            .Caption("")
            .DataType(GridColumnDataType.String)
            .AllowFiltering(false)
            .AllowSorting(false)
            .ShowInColumnChooser(false)
            .Alignment(HorizontalAlignment.Left)
            .Visible(false)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                // `PushWriter` redirects output into the template's writer so this markup becomes
                // the cell template instead of page output. `PopWriter` must follow to restore the
                // page writer.
                PushWriter(__razor_template_writer);
                WriteLiteral("<img id=\"<%- value %>\" rel=\"popover\"");
                BeginWriteAttribute("src", " src=\"", 2954, "\"", 2976, 2);
                WriteAttributeValue("", 2960, imgPath, 2960, 8, false);
                WriteAttributeValue("", 2968, "/eye.png", 2968, 8, true);
                EndWriteAttribute();
                WriteLiteral(" onclick=\"javascript:ShowEventLogMessage('<%- value %>', '.modal-body')\" style=\"cursor:pointer\" />");
                PopWriter();
            }));
        // Shows a severity icon whose `src` is `imgPath` followed by the row's `SeverityImageUrl`
        // value. The icon's id is the row `Id`, and its tooltip is the row's `Severity`.
        columns.AddFor(m => m.SeverityImageUrl)
            .Width(50)
            .DataType(GridColumnDataType.String)
            .Caption("")
            .AllowFiltering(false)
            .AllowSorting(false)
            .Alignment(HorizontalAlignment.Left)
            .ShowInColumnChooser(false)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img id=\"<%- data.Id %>\"");
                BeginWriteAttribute("src", " src=\"", 3624, "\"", 3650, 4);
                WriteAttributeValue("", 3630, imgPath, 3630, 8, false);
                WriteAttributeValue("", 3638, "<%-", 3638, 3, true);
                WriteAttributeValue(" ", 3641, "value", 3642, 6, true);
                WriteAttributeValue(" ", 3647, "%>", 3648, 3, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 3651, "\"", 3657, 0);
                EndWriteAttribute();
                WriteLiteral(" title=\"<%- data.Severity %>\" /></div>");
                PopWriter();
            }));
        // The `Date` data type with this format displays month/day/year and a 12-hour time with an
        // AM/PM marker.
        columns.AddFor(m => m.TimeStamp)
            .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Date)
            .Width(175)
            .ShowInColumnChooser(true)
            .AllowSorting(true)
            .AllowFiltering(true)
            .Format("MM/dd/y hh:mm a")
            .DataType(GridColumnDataType.Date);
        // Wraps the title in a span marked `rel="popover"`, matching the marker on the eye icon.
        columns.AddFor(m => m.Title)
            .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Title)
            .Width(275)
            .ShowInColumnChooser(true)
            .AllowSorting(true)
            .AllowFiltering(true)
            .DataType(GridColumnDataType.String)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<span rel=\"popover\"><%- data.Title %></span>");
                PopWriter();
            }));
        columns.AddFor(m => m.UserName)
            .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UserName)
            .ShowInColumnChooser(true)
            .AllowSorting(true)
            .AllowFiltering(true)
            .DataType(GridColumnDataType.String);
        // The `Number` type makes this column sort numerically, so 9 comes before 10.
        columns.AddFor(m => m.EventId)
            .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.EventID)
            .Width(100)
            .ShowInColumnChooser(true)
            .AllowSorting(true)
            .AllowFiltering(true)
            .DataType(GridColumnDataType.Number);
        columns.AddFor(m => m.MachineName)
            .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.MachineName)
            .Width(200)
            .ShowInColumnChooser(true)
            .AllowSorting(true)
            .AllowFiltering(true)
            .DataType(GridColumnDataType.String);
    })

    .FilterRow(f => f.Visible(false))
    .HeaderFilter(f => f.Visible(false))
    .GroupPanel(p => p.Visible(false))
    .LoadPanel(loadPanel => loadPanel.Enabled(true))
    .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual))
    .ShowBorders(true)
    .OnContextMenuPreparing("OnEventLogContextMenuPreparing")
    .OnCellHoverChanged("OnEventLogCellHoverChanged")
            );
            // `GetPopOver` creates or fetches the dxPopover on `#popoverContainer` each time it is
            // called and stores it in the global `popover`. The popover opens on hover start,
            // closes on hover end and is 350 pixels wide.
            WriteLiteral(@"

<div id=""popoverContainer"">
</div>

<script>
    var popover;
    function GetPopOver() {
        popover = $(""#popoverContainer"").dxPopover({
            showEvent: 'dxhoverstart',
            hideEvent: 'dxhoverend',           
            width: 350
        }).dxPopover(""instance"");
        //to show tooltip over the modal as modal zindex is 2000
        DevExpress.ui.dxPopover.baseZIndex(2500);
        return popover;
    }
</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are injected before `ExecuteAsync` runs. The grid builder comes from
        /// `Html`, and `Url` resolves `imgPath`.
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.MonitoringEventLogModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
