/*
 * Renders a DevExtreme data grid of workflow processes as a partial page, with rows loaded from
 * the GetData action of the WorkflowEndPoint controller in the VGWorkflow area. Two status
 * snippets are built first and kept in locals. The Active column's cell template reads those
 * locals, so they must exist before the grid is configured. Paging, sorting and filtering run on
 * the server. Cell templates are client-side templates evaluated per row in the browser. The Name
 * cell becomes a link that hands the row's IsCustom and Id to a page script, EditWorkflow.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 2 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#line 3 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 4 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 5 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 6 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 7 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using System.Collections.Generic;

#line default
#line hidden
#line 8 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Newtonsoft.Json.Linq;

#line default
#line hidden
#line 9 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Newtonsoft.Json;

#line default
#line hidden
#line 1 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#line 2 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#line 3 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 4 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 5 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;

#line default
#line hidden
#line 6 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using System;

#line default
#line hidden
#line 7 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#line 8 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using DevExtreme.AspNet.Mvc.Factories;

#line default
#line hidden
#line 9 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 10 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"

#line default
#line hidden
#line 11 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;

#line default
#line hidden
#line 12 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
using Talmerex.VisualGuard.WebConsole;

#line default
#line hidden
#line 1 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 2 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using System.Collections.Generic;

#line default
#line hidden
#line 3 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 4 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 5 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 6 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 7 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#nullable restore
#line 8 "/Areas/VGWorkflow/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Each attribute pairs a view source path with a SHA1 hash of that file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d58f554155146ae0287044aa800b536658fb5fe0", @"/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Process__ProcessGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing in this method or its template lambdas awaits, so the page output is written in
        /// one synchronous pass.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 14 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
  
    // The result is later wrapped in HtmlString and written without encoding, so it is inserted
    // into the template as markup; it is built once per render and shared by every row.
    var activeMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Success, "Active");
    // Same as the Active snippet, but with the Error kind; only one of the two is shown per row,
    // chosen on the client.
    var inActiveMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Error, "InActive");

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 20 "/Areas/VGWorkflow/Views/Process/_ProcessGridViewPartial.cshtml"
// The grid builder is written straight into the page output; everything chained below only
// configures it.
Write(Html.DevExtreme().DataGrid<ProcessViewModel>()
            .DataSource(d => d.Mvc()
            .Area("VGWorkflow")
            .Controller("WorkflowEndPoint")
            .LoadAction("GetData")
            .Key("Id"))
           .Export(exp =>
            {
                // Export stays off here, so the file name below only takes effect if export is
                // turned on.
                exp.Enabled(false);
                exp.FileName("VGWorkflow");
            })
            .ID("NotificationGrid")
               .ShowColumnLines(false)
               .ShowRowLines(true)
               .RowAlternationEnabled(true)
               .ShowBorders(true)
               .HoverStateEnabled(true)
               .NoDataText(VGWebConsoleResource.NoNotificationProcess)
               .RemoteOperations(operation =>
               {
                   // With paging, sorting and filtering remote, GetData must apply them itself;
                   // for example, page 3 at size 10 asks the server for 10 rows after skipping 20.
                   operation.Paging(true);
                   operation.Sorting(true);
                   operation.Filtering(true);
               })
               .ColumnChooser(choose =>
               {
                   choose.Mode(GridColumnChooserMode.DragAndDrop);
               })
               .Paging(paging =>
               {
                   // The default of 10 is one of the sizes offered by the pager below, so the
                   // selector starts on a listed value.
                   paging.PageSize(10);
                   paging.Enabled(true);
               })
                .Selection(sel =>
                {
                    // Multiple selection with select-all over all pages means select-all covers
                    // rows that were never loaded, not just the current page; the Id key
                    // identifies rows across pages.
                    sel.Mode(SelectionMode.Multiple);
                    sel.AllowSelectAll(true);
                    sel.SelectAllMode(SelectAllMode.AllPages);
                    sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.Always);
                })
               .Pager(pager =>
               {
                   pager.ShowPageSizeSelector(true);
                   // Users can switch between these three sizes; each change triggers a new remote
                   // load with the new page size.
                   pager.AllowedPageSizes(new List<int>() { 5, 10, 20 });
                   pager.ShowInfo(true);
                   pager.ShowNavigationButtons(true);
               })
               .Sorting(sorting =>
               {
                   // Users can sort on several columns at once; with remote sorting, every sort
                   // key is sent to GetData.
                   sorting.Mode(GridSortingMode.Multiple);
               })
                .Columns(columns =>
                {
                    #region Readonly columns

                    // Id is never shown or offered in the chooser, but it is still loaded so the
                    // Name template can read data.Id and so it can serve as the row key.
                    columns.AddFor(m => m.Id)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .AllowFiltering(false)
                    .DataType(GridColumnDataType.String)
                    .Visible(false);

                    columns.AddFor(m => m.Name)
                    .Caption(VGWebConsoleResource.Name)
                    .ShowInColumnChooser(true)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // PushWriter sends the literals that follow into the template's own writer
                        // instead of the page; PopWriter must follow to restore page output.
                        PushWriter(__razor_template_writer);
                        // Inside the template, <%- ... %> inserts the row value with HTML
                        // escaping. getAttribute returns strings, so EditWorkflow receives
                        // IsCustom as text such as "true" rather than a boolean.
                        WriteLiteral("<a href=\"#!\" data-custom=\"<%- data.IsCustom %>\" data-id=\"<%- data.Id %>\" onclick=\"EditWorkflow(event, this.getAttribute('data-custom'), this.getAttribute('data-id'))\"");
                        // This attribute pair writes an empty alt attribute on the link.
                        BeginWriteAttribute("alt", " alt=\"", 2822, "\"", 2828, 0);
                        EndWriteAttribute();
                        // The link text is the cell value, which is the process name.
                        WriteLiteral("><%- value %></a>");
                        PopWriter();
                    }))
                    .DataType(GridColumnDataType.String);

                    // The fixed width of 100 keeps the status badge column narrow. It can be
                    // sorted but not filtered.
                    columns.AddFor(m => m.IsActive)
                    .ShowInColumnChooser(true)
                    .Width(100)
                    .Caption(VGWebConsoleResource.IsActive)
                    .AllowSorting(true)
                    .AllowFiltering(false)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        // Both snippets are embedded in the template text, and the client-side if
                        // blocks pick one per row. For example, a row with IsActive false renders
                        // only the InActive snippet.
                        WriteLiteral("\r\n                                <% if(data.IsActive) { %>\r\n                                ");
                        // HtmlString stops this snippet from being encoded, so its markup reaches
                        // the template as written.
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(activeMessage));
                        WriteLiteral("\r\n                                <% } %>\r\n                                <% if(!data.IsActive) { %>\r\n                                ");
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(inActiveMessage));
                        WriteLiteral("\r\n                                <% } %>\r\n                            ");
                        PopWriter();
                    }))
                .DataType(GridColumnDataType.String);

                    // When the grid is too narrow, the column with the lower hiding priority is
                    // hidden first. Here LastModification (1) goes before Description (2), and
                    // columns without a priority are not hidden this way.
                    columns.AddFor(m => m.Description)
                    .Caption(VGWebConsoleResource.Description)
                    .ShowInColumnChooser(true)
                    .AllowSorting(false)
                    .AllowFiltering(false)
                    .HidingPriority(2)
                    .DataType(GridColumnDataType.String);

                    // The format gives a two-digit month and day, the year, and a 12-hour time
                    // with an AM/PM marker.
                    columns.AddFor(m => m.LastModification)
                    .Caption(VGWebConsoleResource.LastModification)
                    .ShowInColumnChooser(true)
                    .AllowSorting(true)
                    .AllowFiltering(false)
                    .Format("MM/dd/y hh:mm a")
                    .HidingPriority(1)
                    .DataType(GridColumnDataType.DateTime);

                    #endregion
                })
                .FilterRow(f =>
                {
                    // Neither the filter row nor the header filter is shown. Filtering(true) above
                    // still decides that any filter applied to the grid is evaluated by GetData.
                    f.Visible(false);
                })
                .HeaderFilter(f =>
                {
                    f.Visible(false);
                })
                .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
                .ShowBorders(true)
            );

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets the RazorInject properties when it activates the page, which is why
        /// they have private setters and are never assigned here.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// This helper supplies the DevExtreme() extension used to build the grid, so it must be
        /// set before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
