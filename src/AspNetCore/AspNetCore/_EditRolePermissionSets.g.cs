#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "/Areas/VGRole/Views/_ViewImports.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Talmerex.VisualGuard.WebConsole;
    
    #line default
    #line hidden
    #line 5 "/Areas/VGRole/Views/Shared/_EditRolePermissionSets.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    
    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"095edeb322e9d1eae56ce6ae8ab5ad600ef827d0", @"/Areas/VGRole/Views/Shared/_EditRolePermissionSets.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    public class Areas_VGRole_Views_Shared__EditRolePermissionSets : Microsoft.AspNetCore.Mvc.Razor.RazorPage<RoleModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
        #line 3 "/Areas/VGRole/Views/Shared/_EditRolePermissionSets.cshtml"
  
    string imgPath = Url.Content("~/img/WebConsole/");
    

#line default
#line hidden

            WriteLiteral("\r\n");
#line 15 "/Areas/VGRole/Views/Shared/_EditRolePermissionSets.cshtml"
 Write(Html.DevExtreme().DataGrid<PermissionSetGridItem>()
    .ID("rolePermissionSets")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .NoDataText(VGWebConsoleResource.NoPermissionSets)
    .Columns(columns => {
        columns.AddFor(m => m.Id)
            .AllowFiltering(false)
            .Visible(false);

        columns.AddFor(m => m.PermissionSetImageUrl)
            .Width(50)
            .Caption(VGWebConsoleResource.Type)
            .AllowFiltering(false)
            .AllowSorting(false)
            .DataType(GridColumnDataType.String)
            .ShowInColumnChooser(false)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                BeginWriteAttribute("src", " src=\"", 1279, "\"", 1306, 4);
                WriteAttributeValue("", 1285, imgPath, 1285, 8, false);
                WriteAttributeValue("", 1293, "/<%-", 1293, 4, true);
                WriteAttributeValue(" ", 1297, "value", 1298, 6, true);
                WriteAttributeValue(" ", 1303, "%>", 1304, 3, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 1307, "\"", 1313, 0);
                EndWriteAttribute();
                WriteLiteral(" /></div>");
                PopWriter();
            }));

        columns.AddFor(m => m.PermissionSetName)
            .Caption(VGWebConsoleResource.Name)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<a");
                BeginWriteAttribute("href", " href=\"", 1545, "\"", 1683, 6);
                WriteAttributeValue("", 1552, Url.Action("EditPermissionSet", "PermissionSet", new { area = "VGApplication" }), 1552, 79, false);
                WriteAttributeValue("", 1631, "?appId=<%-", 1631, 10, true);
                WriteAttributeValue(" ", 1641, "encodeURIComponent(data.ApplicationId)", 1642, 19, true);
                WriteAttributeValue(" ", 1660, "%>&psid=<%-", 1661, 12, true);
                WriteAttributeValue(" ", 1672, "encodeURIComponent(data.Id)", 1673, 8, true);
                WriteAttributeValue(" ", 1680, "%>", 1681, 3, true);
                EndWriteAttribute();
                WriteLiteral(" src=\"<%- value %>\"");
                BeginWriteAttribute("alt", " alt=\"", 1703, "\"", 1709, 0);
                EndWriteAttribute();
                WriteLiteral("><%- value %></a>");
                PopWriter();
            }))
            .Width(250);

        columns.AddFor(m => m.Description)
            .Caption(VGWebConsoleResource.Description);

        columns.AddFor(m => m.Id)
            .Caption(VGWebConsoleResource.Id)
            .Width(300);

        columns.AddFor(m => m.Id)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .AllowFiltering(false)
            .CellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<a href=\"#\" onclick=\"SetPermissionSetIdForPermission(<%- JSON.stringify(String(value)) %>, <%- JSON.stringify(String(data.PermissionSetName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                PopWriter();
            }))
            .Width(100)
            .Alignment(HorizontalAlignment.Center)
            .Caption("Permissions")
            .Visible(true);
        columns.AddFor(m => m.ApplicationName)
            .Caption(VGWebConsoleResource.Application)
            .AutoExpandGroup(true)
            .GroupCellTemplate(item => new Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                BeginWriteAttribute("src", " src=\"", 3178, "\"", 3287, 15);
                WriteAttributeValue("", 3184, "<%-null", 3184, 7, true);
                WriteAttributeValue(" ", 3191, "==", 3192, 3, true);
                WriteAttributeValue(" ", 3194, "data.items", 3195, 11, true);
                WriteAttributeValue(" ", 3205, "||", 3206, 3, true);
                WriteAttributeValue(" ", 3208, "data.items.length", 3209, 18, true);
                WriteAttributeValue(" ", 3226, "==", 3227, 3, true);
                WriteAttributeValue(" ", 3229, "0", 3230, 2, true);
                WriteAttributeValue(" ", 3231, "?", 3232, 2, true);
                WriteAttributeValue(" ", 3233, "''", 3234, 3, true);
                WriteAttributeValue(" ", 3236, ":", 3237, 2, true);
                WriteAttributeValue(" ", 3238, "'", 3239, 2, true);
                WriteAttributeValue("", 3240, imgPath, 3240, 8, false);
                WriteAttributeValue("", 3248, "'", 3248, 1, true);
                WriteAttributeValue(" ", 3249, "+", 3250, 2, true);
                WriteAttributeValue(" ", 3251, "data.items[0].ApplicationImageUrl%>", 3252, 36, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 3288, "\"", 3294, 0);
                EndWriteAttribute();
                WriteLiteral(" /><%- value %></div>");
                PopWriter();
            }))
            .GroupIndex(0);
    })
    .AllowColumnReordering(true)
    .SearchPanel(searchPanel => {
        searchPanel.Visible(true);
    })
    .Paging(paging =>
    {
        paging.Enabled(false);
    })
    .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual))
     .RemoteOperations(operation => {
        operation.Paging(false);
        operation.Sorting(false);
        operation.Filtering(false);
     })
    .DataSource(d => d.Mvc()
            .Area("VGRole")
            .Controller("RoleEndPoint")
            .LoadAction("GetAllPermissionSetsByRole")
                .Key("Id")
            .LoadParams(new { rid = Model.VGRole.RepositoryId, aid = Model.ApplicationId})
            ));

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<RoleModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
