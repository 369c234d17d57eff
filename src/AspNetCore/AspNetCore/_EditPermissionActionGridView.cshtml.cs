/*
 * Renders a DevExtreme data grid of permission actions for a PermissionModel page. ExecuteAsync
 * writes a newline, then the grid markup built through Html.DevExtreme(). The grid fetches its
 * rows from the GetPermissionActionData action of the PermissionEndPoint web API controller in the
 * VGApplication area. It passes Model.RepositoryId as a load parameter, so the page needs a
 * non-null Model. The injected helper properties below give the page its Html helper.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using System.Linq.Expressions;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden

#line default
#line hidden
using Talmerex.VisualGuard.WebConsole.Models.Permission;

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
using Talmerex.VisualGuard.Security.WebForm.Core;

#line default
#line hidden

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"4e3135824c4dc16720f43f676731831c385f190e", @"/Areas/VGApplication/Views/Permission/_EditPermissionActionGridView.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Permission__EditPermissionActionGridView : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing in the body is awaited, so the whole grid is written synchronously and the
        /// returned task is already complete.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
       // Rows are keyed by Id, which must be unique per action. The Id column stays hidden but
       // still identifies each row.
       Write(Html.DevExtreme().DataGrid<PermissionActionModel>()
                .ID("PermissionActionGrid")
                .DataSource(d => d.WebApi().Area("VGApplication")
                    .Controller("PermissionEndPoint")
                    .LoadAction("GetPermissionActionData")
                    .Key("Id").LoadParams(new { RepositoryId = Model.RepositoryId }))
                .NoDataText("No Actions")
                .RemoteOperations(operation => {
                    // With paging, sorting and filtering all off remotely, one request loads every
                    // action for the repository and the grid handles the rest in the browser.
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                })
                .Paging(paging => {
                    // Pages hold 10 rows on the client, so 25 loaded actions give 3 pages.
                    paging.PageSize(10);
                    paging.Enabled(true);
                })
                .Sorting(sorting => {
                    // Multiple mode lets the user sort by Name and then by Description at the same
                    // time.
                    sorting.Mode(GridSortingMode.Multiple);
                })
                .Columns(columns => {
                    // Id is not editable, filterable or sortable, so users cannot change or
                    // reorder by the key.
                    columns.AddFor(m => m.Id).DataType(GridColumnDataType.String).AllowFiltering(false).AllowSorting(false).AllowEditing(false).Visible(false);
                    // Column captions come from VGWebConsoleResource, so their text follows that
                    // resource rather than being fixed here.
                    columns.AddFor(m => m.Name)
                        .Caption(VGWebConsoleResource.Name)
                        .AllowFiltering(true).AllowSorting(true).Width(250).DataType(GridColumnDataType.String);
                    columns.AddFor(m => m.Description)
                        .Caption(VGWebConsoleResource.Description)
                        .AllowFiltering(true).AllowSorting(true).DataType(GridColumnDataType.String);
                })
                .FilterRow(f => f.Visible(false))                
                .HeaderFilter(f => f.Visible(false))
                .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
                .ShowBorders(true));

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IJsonHelper Json { get; private set; }
        /// <summary>
        /// The helper is typed to PermissionModel, matching the page's model type, so
        /// Model.RepositoryId is available to the grid setup.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public IHtmlHelper<PermissionModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
