/*
 * Renders the granted-permissions tab of a permission set as a DevExtreme data grid, followed by a
 * footer with Cancel and Edit Permissions buttons. ExecuteAsync first reads three values: whether
 * the current user may grant or revoke permissions, the image folder URL, and the model's built-in
 * flag. It then writes the markup in document order. The grid's rows are not taken from the model.
 * The browser loads them from the PermissionSetEndPoint controller using the model's RepositoryId,
 * and groups them by application. Cell templates emit client-side `<%= %>` fragments that the
 * browser fills in for each row, while Url, Html and Model are resolved once on the server.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 4 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
#line 5 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#line 1 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 6 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"

#line default
#line hidden
#line 7 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"

#line default
#line hidden
#line 8 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Common;

#line default
#line hidden
    /// <summary>
    /// Each attribute pairs a view path with a SHA1 checksum of that file's content, which the
    /// Razor hosting runtime can compare to detect a changed source.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"77b011230ba4eca560f6fbf25cb3ab85730dab6f", @"/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_PermissionSet__EditGrantedPermissions : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<PermissionSetModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method contains no await, which is why warning 1998 is disabled around it. Output
        /// order matches the order of the Write and WriteLiteral calls.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 3 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
 
    // Evaluated once per render and used only to decide whether the Edit Permissions button gets
    // the disabled class.
    bool canPerformAdmin = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToPermissionSet();
    string imgPath = Url.Content("~/img/WebConsole/");
    // Reads Model directly, so the page needs a non-null model before any markup is written.
    bool isBuildIn = Model.IsBuiltIn;

#line default
#line hidden

            // This tab-pane div stays open through the grid and is closed by the first literal
            // written after it.
            WriteLiteral("\r\n<div class=\"tab-pane fade active show\" id=\"tabPermissionSetGrantedPermissions\" role=\"tabpanel\">    \r\n        ");
#line 14 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
   // Remote operations are all off and paging is disabled, so the load action returns every row at
   // once. Search, sort and filter then run in the browser, and virtual scrolling limits how many
   // rows are drawn.
   Write(Html.DevExtreme().DataGrid<PermissionGridItem>()
                .ID("permissionSetPermissions")
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .NoDataText(VGWebConsoleResource.NoPermissions)
                .Columns(columns =>
                {
                    // Icon-only column: it has no caption, no filter or sort, and is hidden from
                    // the column chooser.
                    columns.AddFor(m => m.PermissionImageUrl)
                        .Width(50)
                        .Caption(string.Empty)
                        .AllowFiltering(false)
                        .AllowSorting(false)
                        .DataType(GridColumnDataType.String)
                        .ShowInColumnChooser(false)
                        .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                            // PushWriter sends the following writes into the template's writer,
                            // and PopWriter restores the page writer, so the two must stay paired.
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<div><img");
                            // The last argument, 4, is the number of WriteAttributeValue calls
                            // that follow before EndWriteAttribute.
                            BeginWriteAttribute("src", " src=\"", 1203, "\"", 1230, 4);
                            // imgPath is written HTML-encoded (literal flag false), and the next
                            // three pieces are literal text. Together they make src equal to
                            // imgPath followed by "/<%= value %>", where value is each row's
                            // PermissionImageUrl.
                            WriteAttributeValue("", 1209, imgPath, 1209, 8, false);
                            WriteAttributeValue("", 1217, "/<%=", 1217, 4, true);
                            WriteAttributeValue(" ", 1221, "value", 1222, 6, true);
                            WriteAttributeValue(" ", 1227, "%>", 1228, 3, true);
                            EndWriteAttribute();
                            // An alt attribute with zero values renders as an empty alt.
                            BeginWriteAttribute("alt", " alt=\"", 1231, "\"", 1237, 0);
                            EndWriteAttribute();
                            WriteLiteral(" /></div>");
                            PopWriter();
                        }));

                    // Name column rendered as a link. Its title shows the row's PermissionFullName
                    // and its text shows the PermissionName value.
                    columns.AddFor(m => m.PermissionName)
                        .Caption(VGWebConsoleResource.Name)
                        .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<a title=\"<%- data.PermissionFullName %>\"");
                            BeginWriteAttribute("href", " href=\"", 1464, "\"", 1595, 6);
                            // The EditPermission URL is resolved once on the server and shared by
                            // all rows. The query string that follows is filled per row in the
                            // browser from data.ApplicationId and data.Id.
                            WriteAttributeValue("", 1471, Url.Action("EditPermission", "Permission", new { appId = "VGApplication" }), 1471, 73, false);
                            WriteAttributeValue("", 1544, "?appId=<%=", 1544, 10, true);
                            WriteAttributeValue(" ", 1554, "data.ApplicationId", 1555, 19, true);
                            WriteAttributeValue(" ", 1573, "%>&pid=<%=", 1574, 11, true);
                            WriteAttributeValue(" ", 1584, "data.Id", 1585, 8, true);
                            WriteAttributeValue(" ", 1592, "%>", 1593, 3, true);
                            EndWriteAttribute();
                            WriteLiteral(" src=\"<%= value %>\"");
                            BeginWriteAttribute("alt", " alt=\"", 1615, "\"", 1621, 0);
                            EndWriteAttribute();
                            WriteLiteral("><%= value %></a>");
                            PopWriter();
                        }))
                        .Width(250);

                    columns.AddFor(m => m.Description)
                        .Caption(VGWebConsoleResource.Description);

                    // Id is also the grid's data-source key, so its column stays visible but
                    // cannot be filtered.
                    columns.AddFor(m => m.Id)
                        .AllowFiltering(false)
                        .Width(275)
                        .Visible(true);
                    // GroupIndex(0) makes ApplicationName the only grouping level, and
                    // AutoExpandGroup opens each group by default.
                    columns.AddFor(m => m.ApplicationName)
                        .Caption(VGWebConsoleResource.Application)
                        .AutoExpandGroup(true)
                        .GroupCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<div><img");
                            BeginWriteAttribute("src", " src=\"", 2187, "\"", 2296, 15);
                            // The fifteen fragments join into a client expression: `null ==
                            // data.items || data.items.length == 0 ? '' : '<imgPath>' +
                            // data.items[0].ApplicationImageUrl`. For example, with imgPath
                            // "/img/WebConsole/" and a first item whose ApplicationImageUrl is
                            // "app.png", src becomes "/img/WebConsole/app.png". An empty group
                            // gets an empty src.
                            WriteAttributeValue("", 2193, "<%=null", 2193, 7, true);
                            WriteAttributeValue(" ", 2200, "==", 2201, 3, true);
                            WriteAttributeValue(" ", 2203, "data.items", 2204, 11, true);
                            WriteAttributeValue(" ", 2214, "||", 2215, 3, true);
                            WriteAttributeValue(" ", 2217, "data.items.length", 2218, 18, true);
                            WriteAttributeValue(" ", 2235, "==", 2236, 3, true);
                            WriteAttributeValue(" ", 2238, "0", 2239, 2, true);
                            WriteAttributeValue(" ", 2240, "?", 2241, 2, true);
                            WriteAttributeValue(" ", 2242, "''", 2243, 3, true);
                            WriteAttributeValue(" ", 2245, ":", 2246, 2, true);
                            WriteAttributeValue(" ", 2247, "'", 2248, 2, true);
                            // Unlike the icon column, no slash is added between imgPath and the
                            // image name here.
                            WriteAttributeValue("", 2249, imgPath, 2249, 8, false);
                            WriteAttributeValue("", 2257, "'", 2257, 1, true);
                            WriteAttributeValue(" ", 2258, "+", 2259, 2, true);
                            WriteAttributeValue(" ", 2260, "data.items[0].ApplicationImageUrl%>", 2261, 36, true);
                            EndWriteAttribute();
                            BeginWriteAttribute("alt", " alt=\"", 2297, "\"", 2303, 0);
                            EndWriteAttribute();
                            WriteLiteral(" /><%= value %></div>");
                            PopWriter();
                        }))
                        .GroupIndex(0);
                })
                .AllowColumnReordering(true)
                .SearchPanel(searchPanel => searchPanel.Visible(true))
                .Paging(paging => paging.Enabled(false))
                .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual))
                .RemoteOperations(operation =>
                {
                    // With all three set to false, the load action is not asked to page, sort or
                    // filter, so it must return the whole set.
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                })
                .DataSource(d => d.Mvc()
                    .Area("VGApplication")
                    .Controller("PermissionSetEndPoint")
                    .LoadAction("GetAllPermissionsByPermissionSet")
                    .Key("Id")
                    .LoadParams(new
                    {
                        Id = Model.RepositoryId
                    })));

#line default
#line hidden
            // Closes the tab-pane div and opens the footer panel that holds both buttons.
            WriteLiteral("\r\n    </div>\r\n\r\n    <div class=\"panel-content border-faded border-left-0 border-right-0 border-bottom-0 d-flex flex-row\">\r\n        <button class=\"btn btn-default ml-auto waves-effect waves-themed\" type=\"button\"");
            // Cancel navigates to the PermissionSet Index URL, then "/", then Model.ApplicationId.
            // The six values are the pieces of that javascript: URL.
            BeginWriteAttribute("onclick", "\r\n                onclick=\"", 3309, "\"", 3460, 6);
            WriteAttributeValue("", 3336, "javascript:", 3336, 11, true);
            WriteAttributeValue(" ", 3347, "window.location.href='", 3348, 23, true);
#line 78 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
            WriteAttributeValue("", 3370, Url.Action("Index", "PermissionSet", new {appId = "VGApplication"}), 3370, 68, false);

#line default
#line hidden
            WriteAttributeValue("", 3438, "/", 3438, 1, true);
#line 78 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
            // ApplicationId is HTML-encoded while being placed inside a single-quoted JavaScript
            // string.
            WriteAttributeValue("", 3439, Model.ApplicationId, 3439, 20, false);

#line default
#line hidden
            WriteAttributeValue("", 3459, "'", 3459, 1, true);
            EndWriteAttribute();
            WriteLiteral(@" id=""cancel"" name=""cancel"">
            ");
#line 79 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
       Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
            WriteLiteral("\r\n        </button>\r\n        <button");
            // The class list is built from five literal classes plus one conditional value.
            BeginWriteAttribute("class", " class=\"", 3566, "\"", 3708, 6);
            WriteAttributeValue("", 3574, "btn", 3574, 3, true);
            WriteAttributeValue(" ", 3577, "btn-primary", 3578, 12, true);
            WriteAttributeValue(" ", 3589, "ml-2", 3590, 5, true);
            WriteAttributeValue(" ", 3594, "waves-effect", 3595, 13, true);
            WriteAttributeValue(" ", 3607, "waves-themed", 3608, 13, true);
#line 81 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
            // This adds the "disabled" class when the user cannot grant or revoke permissions, or
            // when the set is built in. For example, canPerformAdmin true and isBuildIn false give
            // an empty value. canPerformAdmin false gives "disabled" whatever isBuildIn is.
            WriteAttributeValue(" ", 3620, (!canPerformAdmin || isBuildIn) ? "disabled" : "", 3621, 87, false);

#line default
#line hidden
            EndWriteAttribute();
            // The button opens the #grantRevokePermissionsModal dialog. Its data-request-url
            // carries the server-resolved GetGrantRevokePermissionsModel URL.
            WriteLiteral(" type=\"button\"\r\n                data-toggle=\"modal\" data-target=\"#grantRevokePermissionsModal\" \r\n                data-request-url=\"");
#line 83 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
                            Write(Url.Action("GetGrantRevokePermissionsModel", "PermissionSet", new { appId = "VGApplication" }));

#line default
#line hidden
            WriteLiteral(@""" 
                id=""editGrantedPermissions"" name=""editGrantedPermissions"">
            ");
#line 85 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissions.cshtml"
       // The button caption comes from the localized resource, like the Cancel caption.
       Write(VGWebConsoleResource.EditPermissions);

#line default
#line hidden
            WriteLiteral("\r\n        </button>\r\n    </div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These injected properties are set by the MVC view activator before ExecuteAsync runs.
        /// Url builds every link on the page, and Html supplies the DevExtreme grid builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<PermissionSetModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
