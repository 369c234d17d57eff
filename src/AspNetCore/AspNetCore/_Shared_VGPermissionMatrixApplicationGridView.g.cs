#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using System.Security.Principal;
#line default
#line hidden
#line 2 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;
#line default
#line hidden
#line 3 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;
#line default
#line hidden
#line 4 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 5 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.WebForm.Core;
#line default
#line hidden
#line 6 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole;
#line default
#line hidden
#line 7 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Engine;
#line default
#line hidden
#line 8 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;
#line default
#line hidden
#line 9 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Application;
#line default
#line hidden
#line 10 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;
#line default
#line hidden
#line 1 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixApplicationGridView.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#line 2 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixApplicationGridView.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Application;

#line default
#line hidden
#line 3 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixApplicationGridView.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"fba565532213cddb3085f44788f07eded1ddd0bb", @"/Views/Shared/_VGPermissionMatrixApplicationGridView.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGPermissionMatrixApplicationGridView : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<VGPermissionMatrixModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 6 "F:\Projets\Talmerex\VisualGuard\vg.enterprise.branch-4.0\src\VisualGuard.WebConsole\Views\Shared\_VGPermissionMatrixApplicationGridView.cshtml"
 Write(Html.DevExtreme().DataGrid<ApplicationModel>()
                .DataSource(d => d.Mvc()
                    .Area("VGApplication")
                    .Controller("ApplicationEndPoint")
                    .LoadAction("GetData")
                    .Key("Id")
                    .LoadParams(new { applicationId = Model.ApplicationId.ToString() })
                )
                .ID("PermissionMatrixApplicationGrid")
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .RowAlternationEnabled(true)
                .ShowBorders(true)
                .HoverStateEnabled(true)
                .ColumnHidingEnabled(false)
                .CacheEnabled(true)
                .RemoteOperations(operation => {
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                    operation.Grouping(false);
                })
                .ColumnChooser(choose => choose.Mode(GridColumnChooserMode.Select))
                .Paging(paging => paging.Enabled(false))
                .Pager(pager => {
                    pager.ShowPageSizeSelector(false);
                    pager.ShowInfo(false);
                })
                .Selection(sel => {
                    sel.Mode(SelectionMode.Multiple);
                    sel.AllowSelectAll(true);
                    sel.SelectAllMode(SelectAllMode.Page);
                    sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.Always);
                })
                .Columns(columns => {
                    columns.AddFor(m => m.RepositoryId).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).DataType(GridColumnDataType.String).Visible(false);
                    columns.AddFor(m => m.Name).Caption(VGWebConsoleResource.Name).DataType(GridColumnDataType.String).AllowFiltering(false).AllowSorting(false).ShowInColumnChooser(false).Alignment(HorizontalAlignment.Left).Visible(true);
                    columns.AddFor(m => m.Description).Caption(VGWebConsoleResource.Description).DataType(GridColumnDataType.String).AllowFiltering(false).AllowSorting(false).Alignment(HorizontalAlignment.Left).ShowInColumnChooser(false);
                })
                .FilterRow(f => f.Visible(false))
                .HeaderFilter(f => f.Visible(false))
                .GroupPanel(p => p.Visible(false))
                .LoadPanel(loadPanel => loadPanel.Enabled(true))
                .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Standard))
                .ShowBorders(true)
                .OnContentReady("OnPermissionMatrixInitialized")
                );

#line default
#line hidden
        }
        #pragma warning restore 1998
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<VGPermissionMatrixModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
