#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_VGUser_Views_User__EditUserRoles), @"mvc.1.0.view", @"/Areas/VGUser/Views/User/_EditUserRoles.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.IO;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using VisualGuardWebConsole = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager;
    using VisualGuardAdministrationInstance = Talmerex.VisualGuard.Security.Membership.VGAdministrationInstance;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"bf53445c5dd917972dc61093a368cd8a922ee4546e3af07923f52f12b9680d4a", @"/Areas/VGUser/Views/User/_EditUserRoles.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"eb2d4e304295bd89aca77c4f4397a01b6b499f551232fb2e11543b5959662d80", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGUser/Views/User/_EditUserRoles.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGUser_Views_User__EditUserRoles : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<string>
    {
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;

        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            var imgPath = Url.Content("~/img/WebConsole/");
            VisualGuardAdministrationInstance administration = VisualGuardWebConsole.Runtime.Administration;
            bool canReadPermission = administration.CanReadPermission();
            WriteLiteral("\r\n\r\n");
            Write(Html.DevExtreme().DataGrid<RoleGridItem>()
                .ID("userRoles")
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .NoDataText(VGWebConsoleResource.NoRoles)
                .Height(100)
                .Columns(columns => {
                    columns.AddFor(m => m.UserId)
                        .AllowFiltering(false)
                        .Visible(false);
                    columns.AddFor(m => m.RoleImageUrl)
                        .Width(50)
                        .Caption(VGWebConsoleResource.Type)
                        .AllowFiltering(false)
                        .AllowSorting(false)
                        .DataType(GridColumnDataType.String)
                        .ShowInColumnChooser(false)
                        .CellTemplate(new RazorBlock(item => new HelperResult(writer => {
                            PushWriter(writer);
                            WriteLiteral("<div><img src=\"");
                            Write(imgPath);
                            WriteLiteral("/<%- value %>\" alt=\"\" /></div>");
                            PopWriter();
                            return Task.CompletedTask;
                        })));
                    columns.AddFor(m => m.RoleName)
                        .Caption(VGWebConsoleResource.Name)
                        .CellTemplate(new RazorBlock(item => new HelperResult(writer => {
                            PushWriter(writer);
                            WriteLiteral("<a href=\"<%- GenerateUrlForRole('");
                            Write(Url.Action("EditRole", "Role", new { area = "VGRole" }));
                            WriteLiteral("', data.Id, data.IsSharedRole, data.ApplicationId) %>\" src=\"<%- value %>\" alt=\"\"><%- value %></a>");
                            PopWriter();
                            return Task.CompletedTask;
                        })))
                        .Width(300);
                    columns.AddFor(m => m.Description)
                        .Caption(VGWebConsoleResource.Description); 
                    columns.AddFor(m => m.Id)
                        .Width(275)
                        .Caption(VGWebConsoleResource.Id);
                    columns.AddFor(m=> m.GrantedTo)
                        .Width(125)
                        .Alignment(HorizontalAlignment.Left)
                        .Caption(VGWebConsoleResource.GrantedTo);
                    columns.AddFor(m=> m.Id)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .AllowFiltering(false)
                        .CellTemplate(new RazorBlock(item => new HelperResult(writer => {
                            PushWriter(writer);
                            WriteLiteral("<a href=\"#\" onclick=\"SetRoleIdForPermission(<%- JSON.stringify(String(value)) %>, <%- JSON.stringify(String(data.RoleName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                            PopWriter();
                            return Task.CompletedTask;
                        })))
                        .Width(100)
                        .Caption("Permissions")
                        .Alignment(HorizontalAlignment.Left)
                        .Visible(canReadPermission);
                    columns.AddFor(m => m.ApplicationName)
                        .Caption(VGWebConsoleResource.Application)
                        .AutoExpandGroup(true)
                        .GroupCellTemplate(new RazorBlock(item => new HelperResult(writer => {
                            PushWriter(writer);
                            WriteLiteral("<div><img src=\"<%-null == data.items || data.items.length == 0 ? '' : '");
                            Write(imgPath);
                            WriteLiteral("/' + data.items[0].ApplicationImageUrl%>\" alt=\"\" /><%- value %></div>");
                            PopWriter();
                            return Task.CompletedTask;
                        })))
                        .GroupIndex(0);

                })
                .AllowColumnReordering(true)
                .Grouping(grouping => {
                    grouping.AutoExpandAll(false);
                })
                .SearchPanel(searchPanel=> {
                    searchPanel.Visible(true);
                })
                .GroupPanel(groupPanel => {
                    groupPanel.Visible(false);
                })
                .Paging(paging=> {
                    paging.Enabled(false);
                })
                .Scrolling(scrolling => {
                    scrolling.Mode(GridScrollingMode.Infinite);
                })
                .RemoteOperations(operation => {
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                })
                .DataSource(d => d.Mvc()
                    .Controller("UserEndPoint")
                    .LoadAction("GetUserAllRoles")
                    .Key("Id")
                    .LoadParams(new { UserId = Model })
            ));
            WriteLiteral("\r\n\r\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "bf53445c5dd917972dc61093a368cd8a922ee4546e3af07923f52f12b9680d4a14934", async() => {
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
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<string> Html { get; private set; }
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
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
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGGrantRevokeRolesModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
