/*
 * Renders the grid of currently selected roles as a DevExtreme DataGrid of RoleModel rows, with
 * element ID VGSelectedRole, into whichever page includes this partial. ExecuteAsync first
 * resolves the web-console image folder through the injected Url helper. It then builds the grid
 * with the injected Html helper and writes the grid's markup. Cell templates are written once on
 * the server as browser-side template text, whose <%= value %> and <% %> blocks the client grid
 * fills for each row, so no row data passes through this class. Paging, sorting and filtering are
 * marked remote, so the grid asks its data source for each page rather than holding all rows.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Security.Claims;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    using DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Diagnostics;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Tools.Documentation;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    using Talmerex.VisualGuard.WebConsole.Resources;
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"bf39b442473fe508195002ea4a91adbd9087c5a0bee70427246e5f753e05f8e8", @"/Areas/VGRole/Views/Shared/_RoleDxSelectedGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3821a2334f2bd4986d489358afe196fc0bb860b0da5f01559bf3957dc745e9a9", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGRole/Views/Shared/_RoleDxSelectedGridViewPartial.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGRole_Views_Shared__RoleDxSelectedGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<
#nullable restore
dynamic
#nullable disable
    >
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line (1,5)-(1,39) 1 "VisualGuard.Web\Areas\VGRole\Views\Shared\_RoleDxSelectedGridViewPartial.cshtml"
// Url.Content turns the app-relative path into one rooted at the application's base path, so the
// image links still resolve when the site runs under a sub-path. The result keeps its trailing
// slash, and the ImageUrl and check-mark templates append file names directly to it.
string imgPath = Url.Content("~/img/WebConsole/");

#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line (28,1)-(110,3) 1 "VisualGuard.Web\Areas\VGRole\Views\Shared\_RoleDxSelectedGridViewPartial.cshtml"
// Each call in the chain sets a grid option, and markup is produced only when Write renders the
// finished builder. Pages start at 5 rows and the pager offers 5, 10 or 20. The filter row and
// header filter are hidden, so the user gets no built-in filter UI even though filtering is
// remote. Option changes call the client function OnGridOptionChanged, which the hosting page must
// define.
Write(Html.DevExtreme()
    .DataGrid<RoleModel>()
    .ID("VGSelectedRole")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .RowAlternationEnabled(true)
    .ShowBorders(true)
    .HoverStateEnabled(true)
    .NoDataText(VGWebConsoleResource.NoSelectedRoles)
    .RemoteOperations(operation =>
    {
        // With these three on, the grid sends skip, take, sort and filter options with each load
        // and leaves the processing to the data source instead of doing it in the browser.
        operation.Paging(true);
        operation.Sorting(true);
        operation.Filtering(true);
    })
    .ColumnChooser(choose => choose
        .Mode(GridColumnChooserMode.Select)
        )
    .Paging(paging => paging
        .PageSize(5)
    )
    .Pager(pager => pager
        .ShowPageSizeSelector(true)
        .AllowedPageSizes(new List<int> { 5, 10, 20 })
        .ShowInfo(true)
        .ShowNavigationButtons(true)
    )
    .Sorting(sorting =>
        sorting.Mode(GridSortingMode.Single)
    )
    .Columns(columns => {
        // The cell value is the row's RepositoryId. The template passes it as a quoted string to
        // the client function UnSelectRow, which the hosting page must provide.
        columns.AddFor(m => m.RepositoryId)
                .Width(50)
                .Caption("")
                .DataType(GridColumnDataType.String)
                .AllowFiltering(false)
                .AllowSorting(false)
                .Alignment(HorizontalAlignment.Center)
                .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async writer =>
                {
                    // PushWriter redirects Write and WriteLiteral to the template's writer instead
                    // of the page output, so this markup becomes the cell template. PopWriter must
                    // follow to restore the page writer, or later page output would land inside
                    // the template.
                    PushWriter(writer);
                    WriteLiteral("<img src=\"");
                    Write(imgPath);
                    // <%= value %> stays literal text for the browser-side template to replace
                    // with each row's value; the server never sees the row.
                    WriteLiteral("/remove.png\" onclick=\"javascript:UnSelectRow('<%= value %>')\" style=\"cursor:pointer\" />");
                    PopWriter();
                })));

        // The value is used as a file name under the image folder: for a value of role.png, the
        // browser gets a src of imgPath followed by role.png. The column is hidden from the column
        // chooser and left out of exports.
        columns.AddFor(m => m.ImageUrl)
                .Width(50)
                .Caption("")
                .AllowFiltering(false)
                .AllowSorting(false)
                .DataType(GridColumnDataType.String)
                .ShowInColumnChooser(false)
                .AllowExporting(false)
                .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async writer =>
                {
                    PushWriter(writer);
                    WriteLiteral("<div><img src=\"");
                    Write(imgPath);
                    WriteLiteral("<%= value %>\" alt=\"\" /></div>");
                    PopWriter();
                })));

        columns.AddFor(m => m.Name)
                .Caption(VGWebConsoleResource.Name)
                .ShowInColumnChooser(false)
                .DataType(GridColumnDataType.String);

        columns.AddFor(m => m.Description)
                .Caption(VGWebConsoleResource.Description)
                .DataType(GridColumnDataType.String)
                .ShowInColumnChooser(true);

        columns.AddFor(m => m.CanGrantToUser)
                .Caption(VGWebConsoleResource.CanGrantToUser)
                .Width(150)
                .ShowInColumnChooser(false)
                .AllowSorting(false)
                .Alignment(HorizontalAlignment.Center)
                .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async writer =>
                {
                    PushWriter(writer);
                    // The if block runs in the browser for each row, so the check-mark image
                    // appears only where CanGrantToUser is true and the cell stays empty
                    // otherwise. Html.Raw keeps the formatted img tag from being HTML-encoded.
                    WriteLiteral("<% if(data.CanGrantToUser) { %> ");
                    Write(Html.Raw(string.Format("<img src = {0}Correct.png />", imgPath)));
                    WriteLiteral("<% } %> ");
                    PopWriter();
                })));

        // Same pattern as the user column, keyed on CanGrantToGroup.
        columns.AddFor(m => m.CanGrantToGroup)
                .Caption(VGWebConsoleResource.CanGrantToGroup)
                .Width(150)
                .ShowInColumnChooser(false)
                .AllowSorting(false)
                .Alignment(HorizontalAlignment.Center)
                .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async writer =>
                {
                    PushWriter(writer);
                    WriteLiteral("<% if(data.CanGrantToGroup) { %> ");
                    Write(Html.Raw(string.Format("<img src = {0}Correct.png />", imgPath)));
                    WriteLiteral("<% } %> ");
                    PopWriter();
                })));

        // The format shows a 12-hour clock with AM/PM, so a time of 14:05 appears as 02:05 PM.
        columns.AddFor(m => m.LastModification)
                .DataType(GridColumnDataType.DateTime)
                .Caption(VGWebConsoleResource.LastModification)
                .Format("MM/dd/y hh:mm a");
    })
    .FilterRow(f => f.Visible(false))
    .HeaderFilter(f => f.Visible(false))
    .Scrolling(s => s.Mode(GridScrollingMode.Standard))
    .ShowBorders(true)
    .OnOptionChanged("OnGridOptionChanged"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Set by the framework's page activation before ExecuteAsync runs, which reads it to build
        /// imgPath.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        #nullable disable
        #nullable restore
        /// <summary>
        /// Typed over dynamic like the page itself; ExecuteAsync uses it for DevExtreme() and for
        /// Raw in the check-mark templates.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #nullable disable
    }
}
#pragma warning restore 1591
