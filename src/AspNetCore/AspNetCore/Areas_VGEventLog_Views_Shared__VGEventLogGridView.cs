/*
 * Renders the event-log grid for one filter model. The model's paging and sorting flags set the
 * grid options, and its application, user, category and page size go to the VGEventLog area's
 * EventLogEndPoint GetData action with every load request. Paging, sorting and filtering are
 * remote, so that action must apply the skip, take, sort and filter options the grid sends. After
 * the grid comes a script that sets canRightClick and defines GetPopOver. The grid calls
 * OnEventLogContextMenuPreparing and OnEventLogCellHoverChanged by name in the browser, so those
 * functions must be in scope on the page.
 */
namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Engine;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.EventLog;
    using Talmerex.VisualGuard.WebConsole.Resources;

    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"1443354ee3710852247fe8e3b20872ab10e32825", @"/Areas/VGEventLog/Views/Shared/_VGEventLogGridView.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"8119a6d9a089e35ff047e5d315e8c0c54cf10427", @"/Areas/VGEventLog/Views/_ViewImports.cshtml")]
    public class Areas_VGEventLog_Views_Shared__VGEventLogGridView : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.EventLogFilterModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output order matters: the grid markup is written between the opening and closing
        /// divEventLogGrid tags, and popoverContainer and the script follow, so GetPopOver finds
        /// its container only after the grid's HTML is in place.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");

            bool isPagingEnabled;
            // This flag only feeds paging.Enabled below. Pager visibility comes from PagerVisible,
            // so a page can show the pager with paging off, or hide it with paging on.
            isPagingEnabled = Model.IsPagingEnabled;

            bool isSortingEnabled= Model.IsSortingEnabled;

            // Single-column sorting is the default. None turns off header clicks, but the endpoint
            // still receives any sort the grid sends.
            GridSortingMode sortingMode = GridSortingMode.Single;
            if (!isSortingEnabled)
            {
                sortingMode = GridSortingMode.None;
            }

            // Url.Content resolves the app-root path, so images still load when the console runs
            // under a virtual directory.
            string imgPath = Url.Content("~/img/WebConsole/");

            WriteLiteral("\r\n<div id=\"divEventLogGrid\">\r\n");
            // Key("Id") tells the grid which field identifies a row, so selection and cell
            // templates such as data.Id depend on Id being unique in the rows GetData returns.
            Write(Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.EventLog.EventLogModel>()
        .DataSource(d => d.Mvc()
            .Area("VGEventLog")
            .Controller("EventLogEndPoint")
            .LoadAction("GetData")
            .LoadParams(new
            {
                appId = Model.ApplicationId,
                userId = Model.UserId,
                categoryId = Model.CategoryId,
                PageSize = Model.PageSize
            }
            )
            .Key("Id"))

        .Export(exp =>
        {
			// Export is also configured further down the chain with another file name, and both
			// blocks leave it disabled.
			exp.Enabled(false);
            exp.FileName("VGEventLog");
        }) 

        .ID("EventLogGrid")
        .ShowColumnLines(false)
        .ShowRowLines(true)
        .RowAlternationEnabled(true)
        .ShowBorders(true)
        .HoverStateEnabled(true)
        .NoDataText(VGWebConsoleResource.NoEventLogs)
        .ColumnHidingEnabled(false)
        .CacheEnabled(true)
        .RemoteOperations(operation =>
        {
            // With remote paging, each page change or page-size change sends a new request to
            // GetData instead of slicing data already loaded.
            operation.Paging(true);

            operation.Sorting(true);
            operation.Filtering(true);
            // Grouping would run in the browser, but the group panel is hidden further down, so
            // the user has no grouping control.
            operation.Grouping(false);
        })

        .ColumnChooser(choose => {
            // In Select mode the chooser lists columns with checkboxes, and only columns not
            // marked ShowInColumnChooser(false) appear there.
            choose.Mode(GridColumnChooserMode.Select);
        })
        .Paging(paging =>
        {
            // The starting size, 100, is one of the AllowedPageSizes, so the selector shows it.
            paging.PageSize(100);
            paging.Enabled(isPagingEnabled);
        })
        .Selection(sel =>
        {
            sel.Mode(SelectionMode.Multiple);
            // Multiple selection stays on while the checkbox column is hidden, so rows are
            // selected by clicking them rather than by ticking boxes.
            sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.None);
            // Select-all covers only the loaded page, because other pages stay on the server.
            sel.SelectAllMode(SelectAllMode.Page);
        })
        .Pager(pager =>
        {
            pager.ShowPageSizeSelector(true);
            // The page-size selector offers these four sizes, and the default of 100 set in Paging
            // is one of them.
            pager.AllowedPageSizes(new List<int> { 10, 100, 500, 1000 });
            pager.ShowInfo(true);
            pager.ShowNavigationButtons(true);
            // Hiding the pager does not turn off paging, which is set separately from
            // isPagingEnabled.
            pager.Visible(Model.PagerVisible);
        })
        .Sorting(sorting =>
        {
            // sortingMode was chosen at the top from IsSortingEnabled: Single when true, None when
            // false.
            sorting.Mode(sortingMode);
        })
        .Export(exp =>
        {
			// Export is off in both Export blocks, so the file names and each column's
			// AllowExporting take effect only if export is enabled.
			exp.Enabled(false);
            exp.FileName("VGEvents");
        })     
        .Columns(columns =>
        {
            // This column is hidden, so the eye icon never appears. If it is shown, the icon
            // passes the row's RepositoryId to ShowEventLogMessage as the message key.
            columns.AddFor(m => m.RepositoryId).Width(40).Caption("").DataType(GridColumnDataType.String)
            .AllowFiltering(false).AllowSorting(false).ShowInColumnChooser(false).Alignment(HorizontalAlignment.Center).Visible(false)
            .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
            {
                PushWriter(__razor_template_writer);
                // The "<%= value %>" placeholders are DevExtreme client template tags. The browser
                // fills them for each row, so server-side values are not available inside these
                // templates.
                WriteLiteral("<img id=\"<%= value %>\" rel=\"popover\"");
                BeginWriteAttribute("src", " src=\"", 3065, "\"", 3087, 2);
                WriteAttributeValue("", 3071, imgPath, 3071, 8, false);
                WriteAttributeValue("", 3079, "/eye.png", 3079, 8, true);
                EndWriteAttribute();
                WriteLiteral(" onclick=\"javascript:ShowEventLogMessage('<%= value %>', 'body')\" style=\"cursor:pointer\" />");
                PopWriter();
            })));

            columns.AddFor(m => m.SeverityImageUrl).Width(50).DataType(GridColumnDataType.String).Caption("")
                        .AllowFiltering(false).AllowSorting(false).Alignment(HorizontalAlignment.Center).ShowInColumnChooser(false).AllowExporting(false)
                        .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                        {
                            // The img id is taken from data.Id, the row key, rather than from the
                            // column value, so each severity image has the same id as its row.
                            PushWriter(__razor_template_writer);
                            // The image src is imgPath followed by the row's SeverityImageUrl, so
                            // that value must be a file name relative to the WebConsole image
                            // folder.
                            WriteLiteral("<div><img id=\"<%= data.Id %>\"");
                            BeginWriteAttribute("src", " src=\"", 3693, "\"", 3719, 4);
                            WriteAttributeValue("", 3699, imgPath, 3699, 8, false);
                            WriteAttributeValue("", 3707, "<%=", 3707, 3, true);
                            WriteAttributeValue(" ", 3710, "value", 3711, 6, true);
                            WriteAttributeValue(" ", 3716, "%>", 3717, 3, true);
                            EndWriteAttribute();
                            BeginWriteAttribute("alt", " alt=\"", 3720, "\"", 3726, 0);
                            EndWriteAttribute();
                            // In these client templates <%- %> HTML-escapes its text, while <%= %>
                            // writes it unescaped, so Severity and Title are shown escaped and the
                            // image value is not.
                            WriteLiteral(" title=\"<%- data.Severity %>\" /></div>");
                            PopWriter();
                        })));

            // If columns must be hidden to fit the width, MachineName (priority 1) goes first,
            // then EventId (2), then TimeStamp (3). Columns without a priority are not part of
            // that order. Like the permission grid, the date uses a 12-hour clock.
            columns.AddFor(m => m.TimeStamp).Caption(VGWebConsoleResource.Date).Width(175)
                .ShowInColumnChooser(true).AllowSorting(true).AllowFiltering(true).HidingPriority(3)
                .Format("MM/dd/y hh:mm a").DataType(GridColumnDataType.Date);

            columns.AddFor(m => m.Title).Caption(VGWebConsoleResource.Title)
                .ShowInColumnChooser(true).AllowSorting(true).AllowFiltering(true)
                .DataType(GridColumnDataType.String)
                .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                {
                    PushWriter(__razor_template_writer);
                    // The span's text is the row's Title, escaped by <%- %>, so the template is
                    // filled from the row data and not from the column value.
                    WriteLiteral("<span rel=\"popover\"><%- data.Title %></span>");
                    PopWriter();
                })));


            columns.AddFor(m => m.UserName).Caption(VGWebConsoleResource.UserName)
                .ShowInColumnChooser(true).AllowSorting(true).AllowFiltering(true)
                .Width(150).DataType(GridColumnDataType.String);

            // Number type makes sorting and filtering on EventId numeric, so 10 sorts after 9
            // instead of between 1 and 2.
            columns.AddFor(m => m.EventId).Caption(VGWebConsoleResource.EventID).Width(100)
                .ShowInColumnChooser(true).AllowSorting(true).AllowFiltering(true).HidingPriority(2)
                .DataType(GridColumnDataType.Number);

            columns.AddFor(m => m.MachineName).Caption(VGWebConsoleResource.MachineName)
                .Width(200).ShowInColumnChooser(true).AllowSorting(true).AllowFiltering(true).HidingPriority(1)
                .DataType(GridColumnDataType.String);
            
            // Message is never displayed but stays in the row data and may be exported.
            columns.AddFor(m => m.Message).Visible(false).AllowExporting(true).DataType(GridColumnDataType.String);

        })
        .FilterRow(f => f.Visible(false))
        .HeaderFilter(f => f.Visible(false))
        .GroupPanel(p => p.Visible(false))
        .ShowBorders(true)
        .OnContextMenuPreparing(@"OnEventLogContextMenuPreparing")
        .OnCellHoverChanged(@"OnEventLogCellHoverChanged")
    );

            // Model.CanRightClick is written with the bool's default text, "True" or "False", and
            // the script compares it to the exact string 'True'. Any other casing or format makes
            // right-click always false.
            WriteLiteral("\r\n</div>\r\n<div id=\"popoverContainer\">    \r\n</div>\r\n                                           \r\n<script>\r\n    var canRightClick = \'");
            // Write HTML-encodes the bool, which leaves "True" or "False" unchanged for the
            // comparison in the script.
            Write(Model.CanRightClick);
            // Each GetPopOver call re-applies the options to the same container and stores the
            // instance in the page-wide popover variable.
            WriteLiteral("' === 'True';\r\n\r\n    var popover;\r\n\r\n    function GetPopOver()\r\n    {\r\n        popover = $(\"#popoverContainer\").dxPopover({\r\n                            showEvent: 'dxhoverstart',\r\n                            hideEvent: 'dxhoverend',\r\n                            width: 350\r\n                        }).dxPopover(\"instance\");\r\n        return popover;\r\n    }\r\n\r\n    \r\n   \r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Of these injected helpers, only Url (for imgPath) and Html (for the DevExtreme builder)
        /// are used in ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.EventLogFilterModel> Html { get; private set; }
    }
}
