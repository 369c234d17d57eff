#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using DevExtreme;
    using DevExtreme.AspNet;
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Mvc.Builders;
    using DevExtreme.AspNet.Mvc.Factories;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    using Talmerex.VisualGuard.WebConsole.Resources; 
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"afd35de8a23f68fa36a58ec45e833f9516a0f865", @"/Areas/VGApplication/Views/PermissionSet/_PermissionSetGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_PermissionSet__PermissionSetGridViewPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionSetViewModel>
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGViewPermissionsModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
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
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
  
    string imgPath = Url.Content("~/img/WebConsole/");
    VGAdministrationInstance Administration = VGWebConsoleManager.Runtime.Administration;
    bool canReadPermission = Administration.CanReadPermission();

            WriteLiteral("\r\n");
            Write(
             Html.DevExtreme().DataGrid<PermissionSetModel>()
                .DataSource(d => d.Mvc()
                    .Area("VGApplication")
                    .Controller("PermissionSetEndPoint")
                    .LoadAction("GetData")
                    .LoadParams(new { applicationId = Model.ApplicationId })
                    .Key("RepositoryId"))
                .ID("PermissionSetGrid")
                .ShowColumnLines(false)
                .ShowRowLines()
                .RowAlternationEnabled()
                .ShowBorders()
                .HoverStateEnabled()
                .NoDataText("No Permission Sets")
                .Export(exp =>
                {
                    exp.Enabled(false);
                    exp.FileName("VGPermissionSets");
                })
                .RemoteOperations(operation =>
                {
                    operation.Paging(true);
                    operation.Sorting(true);
                    operation.Filtering(true);
                })
                .ColumnChooser(choose => choose
                    .Mode(GridColumnChooserMode.Select)
                )
                .Paging(paging =>
                {
                    paging.PageSize(20);
                    paging.Enabled(true);
                })
                .Selection(sel =>
                {
                    sel.Mode(SelectionMode.Single);
                    sel.AllowSelectAll(true);
                    sel.SelectAllMode(SelectAllMode.Page);
                    sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.OnClick);
                })
                .Pager(pager =>
                {
                    pager.ShowPageSizeSelector();
                    pager.AllowedPageSizes(new List<int> { 10, 20, 50 });
                    pager.ShowInfo();
                    pager.ShowNavigationButtons();
                    pager.Visible(true);
                })
                .Sorting(sorting => sorting
                    .Mode(GridSortingMode.Multiple)
                )
                .Columns(columns =>
                {
                    columns.AddFor(m => m.RepositoryId)
                        .ShowInColumnChooser(false)
                        .AllowSorting(false)
                        .AllowFiltering(false)
                        .DataType(GridColumnDataType.String)
                        .Visible(false);

                    columns.AddFor(m => m.ImageUrl)
                        .Width(50)
                        .Caption("")
                        .AllowFiltering(false)
                        .AllowSorting(false)
                        .DataType(GridColumnDataType.String)
                        .ShowInColumnChooser(false)
                        .AllowExporting(false)
                        .HidingPriority(1)
                        .CellTemplate(item => new HelperResult(async (__razor_template_writer) =>
                        {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<div><img src=\"");
                            Write(imgPath);
                            WriteLiteral("/<%- value %>\" alt=\"\" /></div>");
                            PopWriter();
                        }));

                    columns.AddFor(m => m.Name)
                        .Caption(VGWebConsoleResource.Name)
                        .ShowInColumnChooser(false)
                        .DataType(GridColumnDataType.String)
                        .CellTemplate(item => new HelperResult(async (__razor_template_writer) =>
                        {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<a href=\"");
                            Write(Url.Action("EditPermissionSet", "PermissionSet", new { area = "VGApplication" }));
                            WriteLiteral("?appId=<%- encodeURIComponent(data.ApplicationId) %>&psid=<%- encodeURIComponent(data.RepositoryId) %>\" src=\"<%- value %>\" alt=\"\"><%- value %></a>");
                            PopWriter();
                        }));

                    columns.AddFor(m => m.Id)
                        .ShowInColumnChooser(false)
                        .AllowSorting(false)
                        .AllowFiltering(false)
                        .CellTemplate(item => new HelperResult(async (__razor_template_writer) =>
                        {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<a href=\"#\" onclick=\"SetPermissionSetIdForPermission(<%- JSON.stringify(String(value)) %>, <%- JSON.stringify(String(data.Name)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                            PopWriter();
                        }))
                        .Width(100)
                        .Caption("Permissions")
                        .AllowExporting(false)
                        .Alignment(HorizontalAlignment.Center)
                        .Visible(canReadPermission);

                    columns.AddFor(m => m.LastModification)
                        .Caption(VGWebConsoleResource.LastModification)
                        .DataType(GridColumnDataType.DateTime)
                        .Format("MM/dd/y hh:mm a")
                        .Width(200)
                        .HidingPriority(4);
                })
                .FilterRow(f => f.Visible(false))
                .HeaderFilter(f => f.Visible(false))
                .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
                .ShowBorders()
                .OnSelectionChanged("permissionSetSelection_changed")
                .OnContextMenuPreparing("permissionSetContextMenu_Preparing")
            );

            WriteLiteral("\r\n\r\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "afd35de8a23f68fa36a58ec45e833f9516a0f86512065", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models.PermissionSetViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
