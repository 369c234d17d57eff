#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Html;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Engine;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using DevExtreme.AspNet.Mvc;
    using Resources = Talmerex.VisualGuard.WebConsole.Resources;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"8a5e4e9401f85a5060873faa3857de51f5fc1d0a", @"/Areas/VGRole/Views/Shared/_EditRolePermissions.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    public class Areas_VGRole_Views_Shared__EditRolePermissions : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Guid>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
 var imgPath = Url.Content("~/img/WebConsole/");

            WriteLiteral("\r\n");
Write(
    Html.DevExtreme().DataGrid<PermissionGridItem>()
    .ID("rolePermissions")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .NoDataText(Resources.VGWebConsoleResource.NoPermissions)
    .Columns(columns => {

        columns.AddFor(m => m.Id).AllowFiltering(false).Visible(false);

        columns.AddFor(m => m.PermissionImageUrl).Width(50d).Caption(Resources.VGWebConsoleResource.Type).AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
            PushWriter(__razor_template_writer);
            WriteLiteral("<div><img");
            BeginWriteAttribute("src", " src=\"", 979, "\"", 1006, 4);
            WriteAttributeValue("", 985, imgPath, 985, 8, false);
            WriteAttributeValue("", 993, "/<%=", 993, 4, true);
            WriteAttributeValue(" ", 997, "value", 998, 6, true);
            WriteAttributeValue(" ", 1003, "%>", 1004, 3, true);
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 1007, "\"", 1013, 0);
            EndWriteAttribute();
            WriteLiteral(" /></div>");
            PopWriter();
        }));


        columns.AddFor(m => m.PermissionName).Caption(@Resources.VGWebConsoleResource.Name).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
            PushWriter(__razor_template_writer);
            WriteLiteral("<a title=\"<%- data.PermissionFullName %>\"");
            BeginWriteAttribute("href", " href=\"", 1228, "\"", 1359, 6);
            WriteAttributeValue("", 1235, Url.Action("EditPermission", "Permission", new { appName = "VGApplication" }), 1235, 73, false);
            WriteAttributeValue("", 1308, "?appId=<%=", 1308, 10, true);
            WriteAttributeValue(" ", 1318, "data.ApplicationId", 1319, 19, true);
            WriteAttributeValue(" ", 1337, "%>&pid=<%=", 1338, 11, true);
            WriteAttributeValue(" ", 1348, "data.Id", 1349, 8, true);
            WriteAttributeValue(" ", 1356, "%>", 1357, 3, true);
            EndWriteAttribute();
            WriteLiteral(" src=\"<%= value %>\"");
            BeginWriteAttribute("alt", " alt=\"", 1379, "\"", 1385, 0);
            EndWriteAttribute();
            WriteLiteral("><%= value %></a>");
            PopWriter();
        })).Width(250d);



        columns.AddFor(m => m.Description).Caption(@Resources.VGWebConsoleResource.Description);

        columns.AddFor(m => m.ApplicationName).Caption(@Resources.VGWebConsoleResource.Application).AutoExpandGroup(true).GroupCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
            PushWriter(__razor_template_writer);
            WriteLiteral("<div><img");
            BeginWriteAttribute("src", " src=\"", 1783, "\"", 1892, 15);
            WriteAttributeValue("", 1789, "<%=null", 1789, 7, true);
            WriteAttributeValue(" ", 1796, "==", 1797, 3, true);
            WriteAttributeValue(" ", 1799, "data.items", 1800, 11, true);
            WriteAttributeValue(" ", 1810, "||", 1811, 3, true);
            WriteAttributeValue(" ", 1813, "data.items.length", 1814, 18, true);
            WriteAttributeValue(" ", 1831, "==", 1832, 3, true);
            WriteAttributeValue(" ", 1834, "0", 1835, 2, true);
            WriteAttributeValue(" ", 1836, "?", 1837, 2, true);
            WriteAttributeValue(" ", 1838, "''", 1839, 3, true);
            WriteAttributeValue(" ", 1841, ":", 1842, 2, true);
            WriteAttributeValue(" ", 1843, "'", 1844, 2, true);
            WriteAttributeValue("", 1845, imgPath, 1845, 8, false);
            WriteAttributeValue("", 1853, "'", 1853, 1, true);
            WriteAttributeValue(" ", 1854, "+", 1855, 2, true);
            WriteAttributeValue(" ", 1856, "data.items[0].ApplicationImageUrl%>", 1857, 36, true);
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 1893, "\"", 1899, 0);
            EndWriteAttribute();
            WriteLiteral(" /><%= value %></div>");
            PopWriter();
        })).GroupIndex(0);

    }).AllowColumnReordering(true).
    SearchPanel(searchPanel => searchPanel.Visible(true)).
    Paging(paging => paging.Enabled(false)).
    Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual)).
    RemoteOperations(operation => {operation.Paging(false); operation.Sorting(false); operation.Filtering(false);}).
    DataSource(d => d.Mvc().Area("VGRole").Controller("RoleEndPoint").LoadAction("GetAllPermissionsByRole").Key("Id").LoadParams(new { Id = Model })));

            WriteLiteral("\r\n\r\n\r\n");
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Guid> Html { get; private set; }
    }
}
#pragma warning restore 1591
