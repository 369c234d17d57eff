/*
 * Renders the list of selected groups as a DevExtreme data grid of GroupModel rows with the id
 * GroupGrid2. ExecuteAsync first resolves the image folder URL into imgPath. Both cell templates
 * then reuse that value: one builds a remove icon for each row, the other builds the group's icon.
 * Paging, sorting and filtering all run in the browser, five rows to a page. The description and
 * date columns can be hidden when the grid gets too narrow.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Localization;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Data;
    using Talmerex.VisualGuard.WebConsole.Models.Group;
#line 3 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 2 "/Areas/VGGroup/Views/Group/_GroupSelectedDxTreeListViewPartial.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"125b153ae38766ab9f6dc798fd0df68123ee1bb4", @"/Areas/VGGroup/Views/Group/_GroupSelectedDxTreeListViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGGroup/Views/_ViewImports.cshtml")]
    public class Areas_VGGroup_Views_Group__GroupSelectedDxTreeListViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Filled in before ExecuteAsync runs; ExecuteAsync uses it once to turn the app-relative
        /// image folder into a browser URL.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Entry point for Html.DevExtreme(), which starts the fluent grid builder whose finished
        /// markup ExecuteAsync writes out.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes a line break, computes imgPath, writes another line break, then writes the whole
        /// configured grid in a single Write call. The cell templates run later, once per rendered
        /// template, and read the captured imgPath.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 4 "/Areas/VGGroup/Views/Group/_GroupSelectedDxTreeListViewPartial.cshtml"
              
    // Url.Content expands "~" to the application's path base, so an app hosted under /console
    // yields "/console/img/WebConsole/". The trailing slash lets "remove.png" be appended
    // directly.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
            WriteLiteral("\r\n");
#line 7 "/Areas/VGGroup/Views/Group/_GroupSelectedDxTreeListViewPartial.cshtml"
 // Client script has to use the id "GroupGrid2" to find this grid instance, for example when rows
 // are removed.
 Write(Html.DevExtreme().DataGrid<GroupModel>()
        .ID("GroupGrid2")        
        .ShowColumnLines(false)
        .ShowRowLines(true)
        .RowAlternationEnabled(true)
        .ShowBorders(true)
        .HoverStateEnabled(true)
        .NoDataText(VGWebConsoleResource.NoGroupsSelected)
        .RemoteOperations(operation =>
        {
            // Note: This prevents the grid from building the processed data on the server-side instead of loading all data.
            operation.Paging(false);
            // Sorting and filtering likewise act only on rows already loaded in the browser.
            operation.Sorting(false);
            operation.Filtering(false);
        })
        .Paging(paging =>
        {
            // The starting page size of 5 is one of the allowed sizes below, so the size selector
            // opens with a valid choice.
            paging.PageSize(5);
        })
        .Pager(pager =>
        {
            pager.ShowPageSizeSelector(true);
            pager.AllowedPageSizes(new List<int> { 5, 10, 20 });
            pager.ShowInfo(true);
            pager.ShowNavigationButtons(true);
        })
        .Sorting(sorting =>
        {
            // Clicking another header replaces the current sort instead of adding a second sort
            // key.
            sorting.Mode(GridSortingMode.Single);
        })
        .ShowBorders(true)
        .Columns(columns => {
            // The narrow, caption-less RepositoryId column holds a clickable remove icon. The
            // grid's client template replaces <%= value %> with the row's RepositoryId, so a click
            // calls UnSelectRow with the id of that row.
            columns.AddFor(m => m.RepositoryId).Width(70).Caption("").DataType(GridColumnDataType.String).AllowFiltering(false).AllowSorting(false).Alignment(HorizontalAlignment.Center).CellTemplate(
                    new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<img");
                        // The src value is built from two parts: the HTML-encoded imgPath, then
                        // the literal "remove.png".
                        BeginWriteAttribute("src", " src=\"", 1416, "\"", 1441, 2);
                        WriteAttributeValue("", 1422, imgPath, 1422, 8, false);
                        WriteAttributeValue("", 1430, "remove.png", 1430, 10, true);
                        EndWriteAttribute();
                        WriteLiteral(" onclick=\"javascript:UnSelectRow('<%= value %>')\" style=\"cursor:pointer\" />");
                        PopWriter();
                    }))
            );
            // The group's icon column is left out of the column chooser and out of exports, and it
            // cannot be sorted or filtered.
            columns.AddFor(m => m.ImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).AllowExporting(false)
            .CellTemplate(
                new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                    PushWriter(__razor_template_writer);
                    WriteLiteral("<div><img");
                    // The src value is built from four parts: imgPath, then the pieces of a <%=
                    // value %> placeholder that the browser-side template fills with the row's
                    // ImageUrl.
                    BeginWriteAttribute("src", " src=\"", 1936, "\"", 1963, 4);
                    WriteAttributeValue("", 1942, imgPath, 1942, 8, false);
                    WriteAttributeValue("", 1950, "/<%=", 1950, 4, true);
                    WriteAttributeValue(" ", 1954, "value", 1955, 6, true);
                    WriteAttributeValue(" ", 1960, "%>", 1961, 3, true);
                    EndWriteAttribute();
                    // Zero value parts, so the tag gets an empty alt attribute.
                    BeginWriteAttribute("alt", " alt=\"", 1964, "\"", 1970, 0);
                    EndWriteAttribute();
                    WriteLiteral(" /></div>");
                    PopWriter();
                }))
            );;
            columns.Add().DataField("DisplayName").Caption(@VGWebConsoleResource.Name);
            // When space runs out, the grid hides the column with the lowest hiding priority
            // first. Description (1) therefore disappears before LastModificationDate (2).
            columns.Add().DataField("Description").Width(450).Caption(VGWebConsoleResource.Description)
                .HidingPriority(1)
                .DataType(GridColumnDataType.String);
            // The date is shown month-first on a 12-hour clock with an AM/PM marker, and the
            // column is fixed at 170 pixels.
            columns.Add().DataField("LastModificationDate").Caption(VGWebConsoleResource.LastModification)
                .DataType(GridColumnDataType.DateTime)
                .Format("MM/dd/y hh:mm a")
                .HidingPriority(2)
                .Width(170);
        })     
        
        .ShowRowLines(true)
        .ColumnAutoWidth(true)
        .Scrolling(s => s.Mode(GridScrollingMode.Standard))
        ); 
#line default
#line hidden
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
