/*
 * Renders a permission-set fragment: a DevExtreme data grid that loads the permission sets of the
 * model's application from a server endpoint, followed by a partial view named
 * "_VGViewPermissionsModal". ExecuteAsync writes output in source order. It first computes an
 * image base path and whether the current administration context can read permissions, and the
 * grid's cell templates and the visibility of its Permissions column then use those two locals.
 * Paging, sorting and filtering run on the endpoint, while selection, context-menu and
 * option-change events call browser functions by name. ExecuteAsync uses the injected Url and Html
 * helpers, so they must be set before it runs.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    
    #line 1 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    using System.Linq;
    using System.Net.Http;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.AspNetCore.Authentication.Cookies;
    using Microsoft.AspNetCore.Authentication;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using Microsoft.AspNetCore.Localization;
    using Microsoft.AspNetCore.DataProtection;
    using Microsoft.AspNetCore.CookiePolicy;
    using Microsoft.Extensions.Localization;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Primitives;
    using Microsoft.Extensions.Options;
    using System.ComponentModel;
    using Talmerex.VisualGuard.WebConsole;
    using DevExtreme.AspNet;
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Resources;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.ModelBinding;

    #line 5 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;

    #line default
    #line hidden
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Models;
    
    #line 3 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole.Areas.VGApplication;

    #line default
    #line hidden

    /// <summary>
    /// Each checksum attribute pairs a SHA-256 hash with a view source path, and the identifier
    /// attribute names the path this page is registered under.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"aa948fc3fc2fd794fad5022bbab2eae34491cebbd34fc093ae2895ee555f9d56", @"/Areas/VGApplication/Views/PermissionSet/_PermissionSetGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"4bd7f0c8657f43359ddb5e84ae3dc7d7954160210f3d5621dd57a9e5b17ee9ce", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGApplication/Views/PermissionSet/_PermissionSetGridViewPartial.cs" +
        "html")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGApplication_Views_PermissionSet__PermissionSetGridViewPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionSetViewModel>
    {
        /// <summary>
        /// A single static instance serves two purposes: its value becomes the partial tag helper's
        /// Name, and the attribute itself is added to the execution context so it appears in the
        /// tag's attribute list.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGViewPermissionsModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the tag helper being run, set by Begin and restored by End around
        /// the partial tag.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is built on first access so that it can capture this page instance's
        /// StartTagHelperWritingScope and EndTagHelperWritingScope delegates.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// The only awaits are around the partial tag helper; the cell-template lambdas below are
        /// marked async but never await, which is why warning 1998 is disabled around this method.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 7 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
  
    // Url.Content resolves "~" against the request's path base, so a base of "/console" gives
    // "/console/img/WebConsole/".
    string imgPath = Url.Content("~/img/WebConsole/");
    var security = VGWebConsoleManager.Runtime.Administration;
    // This is evaluated once per render and read only by the Permissions column's Visible call, so
    // when it is false that column exists but is hidden.
    bool canReadPermission = security.CanReadPermission();

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 13 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
// Rows are fetched from GetData on PermissionSetEndPoint with applicationId taken from Model, so a
// null Model throws here. The "RepositoryId" key identifies rows for multi-selection.
Write(Html.DevExtreme().DataGrid<PermissionSetModel>()
        .DataSource(d => d.Mvc()
            .Area("VGApplication")
            .Controller("PermissionSetEndPoint")
            .LoadAction("GetData")
            .LoadParams(new { applicationId = Model.ApplicationId })
            .Key("RepositoryId"))
        .ID("PermissionSetGrid")
        .ShowColumnLines(false)
        .ShowRowLines(true)
        .RowAlternationEnabled(true)
        .ShowBorders(true)
        .HoverStateEnabled(true)
        .NoDataText("No Permission Sets")
        .Export(exp => exp.Enabled(false))
        .RemoteOperations(operation =>
        {
            // Because these three operations are remote, the grid sends its paging, sort and
            // filter options to GetData, and the endpoint must apply them to return the right
            // page.
            operation.Paging(true);
            operation.Sorting(true);
            operation.Filtering(true);
        })
        .ColumnChooser(choose => choose.Mode(GridColumnChooserMode.Select))
        .Paging(paging =>
        {
            // The default size of 20 is one of the allowed sizes 10, 20 and 50 below, so the size
            // selector can show it as chosen.
            paging.PageSize(20);
            paging.Enabled(true);
        })
        .Selection(sel =>
        {
            sel.Mode(SelectionMode.Multiple);
            sel.AllowSelectAll(true);
            // Select-all in Page mode selects only the rows loaded for the current page, not every
            // matching row on the server.
            sel.SelectAllMode(SelectAllMode.Page);
            sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.Always);
        })
        .Pager(pager =>
        {
            pager.ShowPageSizeSelector(true);
            pager.AllowedPageSizes(new List<int> { 10, 20, 50 });
            pager.ShowInfo(true);
            pager.ShowNavigationButtons(true);
            pager.Visible(true);
        })
        .Sorting(sorting => sorting.Mode(GridSortingMode.Multiple))       
        .Columns(columns => {           
             columns.AddFor(m => m.RepositoryId).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).DataType(GridColumnDataType.String).Visible(false);
             // imgPath is written on the server, while "<%= value %>" is filled in by the browser
             // per row. With "/img/WebConsole/" and a value of "ps.png", the src becomes
             // "/img/WebConsole//ps.png". In these templates "<%=" writes a value as-is and "<%-"
             // HTML-escapes it.
             columns.AddFor(m => m.ImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false)
            .DataType(GridColumnDataType.String).ShowInColumnChooser(false).AllowExporting(false)          
            .CellTemplate(new RazorBlock(item => new HelperResult(async writer =>
            {
                // PushWriter redirects Write and WriteLiteral into the template's writer, and
                // PopWriter restores the page writer. The two must stay paired, or later page
                // output would land inside the template.
                PushWriter(writer);
                WriteLiteral("<div><img src=\"");
                Write(imgPath);
                WriteLiteral("/<%= value %>\" alt=\"\" /></div>");
                PopWriter();
            })));
            columns.AddFor(m => m.Name).Caption(VGWebConsoleResource.Name).ShowInColumnChooser(false).DataType(GridColumnDataType.String).CellTemplate(new RazorBlock(item => new HelperResult(async writer =>
            {
                PushWriter(writer);
                WriteLiteral("<a href=\"");
                // The server supplies the edit URL and the browser appends the query, turning
                // nulls into empty strings: ApplicationId 7 with a null RepositoryId gives
                // "?appId=7&psid=".
                Write(Url.Action("EditPermissionSet", "PermissionSet", new { area = "VGApplication" }));
                WriteLiteral("?appId=<%- encodeURIComponent(data.ApplicationId == null ? '' : String(data.ApplicationId)) %>&psid=<%- encodeURIComponent(data.RepositoryId == null ? '' : String(data.RepositoryId)) %>\" src=\"<%- value %>\" alt=\"\"><%- value %></a>");
                PopWriter();
            })));
            columns.AddFor(m => m.Description).Caption(VGWebConsoleResource.Description).ShowInColumnChooser(true).DataType(GridColumnDataType.String);
						columns.AddFor(m => m.Id).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).CellTemplate(new RazorBlock(item => new HelperResult(async writer =>
            {
                PushWriter(writer);
                // JSON.stringify over String(...) emits quoted JavaScript string literals, so
                // SetPermissionSetIdForPermission always receives two strings, and a null Id or
                // Name becomes "". The data-toggle and data-target attributes open the element
                // with id viewPermissionsModal.
                WriteLiteral("<a href=\"#\" onclick=\"SetPermissionSetIdForPermission(<%- JSON.stringify(value == null ? '' : String(value)) %>, <%- JSON.stringify(data.Name == null ? '' : String(data.Name)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                PopWriter();
            }))).Width(100).Caption("Permissions").AllowExporting(false).Alignment(HorizontalAlignment.Center).Visible(canReadPermission);
            // The browser formats this column, so the pattern follows DevExtreme date-format rules
            // rather than .NET ones.
            columns.AddFor(m => m.LastModification).Caption(VGWebConsoleResource.LastModification).DataType(GridColumnDataType.DateTime).Format("MM/dd/y hh:mm a").Width(200);
        })
        .FilterRow(f => f.Visible(false))
        .HeaderFilter(f => f.Visible(false))
        .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
        .ShowBorders(true)
        .OnSelectionChanged("permissionSetSelection_changed")
        .OnContextMenuPreparing("permissionSetContextMenu_Preparing")
        .OnOptionChanged("OnGridOptionChanged"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n");
            // Begin pushes a new execution context for the self-closing partial tag with empty
            // child content. The tag helper is then created, registered and given its Name before
            // it runs.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "aa948fc3fc2fd794fad5022bbab2eae34491cebbd34fc093ae2895ee555f9d5614165", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
#nullable restore
#line 70 "C:\Projects\WebConsole\Talmerex.VisualGuard.WebConsole.Areas.VGApplication\Areas\VGApplication\Views\PermissionSet\_PermissionSetGridViewPartial.cshtml"
__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;

#line default
#line hidden
#nullable disable
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the partial tag helper left the content untouched, the empty child content is
            // rendered so that the output is complete before it is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops this tag's scope and restores any outer execution context, which keeps
            // Begin and End balanced.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor page activator assigns these injected properties before ExecuteAsync runs; the
        /// default! initialisers only quiet nullability warnings and supply no value.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionSetViewModel> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
