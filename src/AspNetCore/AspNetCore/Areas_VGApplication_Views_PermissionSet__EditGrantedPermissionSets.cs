/*
 * Renders the tab that lists the permission sets granted to one permission set, with Cancel and
 * Edit buttons below it. ExecuteAsync first asks the administration runtime whether the current
 * user may grant or revoke permission sets on Model.VGPermissionSet. It then writes a DevExtreme
 * data grid whose rows come in one request from GetAllPermissionSetsByPermissionSet, using the
 * model's Id. The cell and group templates are C# delegates that emit client-side template markup,
 * so the grid fills in each row's values in the browser rather than on the server. The
 * authorization flag is read only when the Edit button is written.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Security.Principal;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using System.Web;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    using Talmerex.VisualGuard.WebConsole.Models.Permission;
    using Talmerex.VisualGuard.WebConsole.Models.User;
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    /// <summary>
    /// Each attribute pairs a source view path with a SHA1 hash of that file's contents.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c21fcd9750a142c37916409c1e5ecfb38cd20806", @"/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_PermissionSet__EditGrantedPermissionSets : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.PermissionSet.PermissionSetModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output strictly in document order: leading literals, the tab pane
        /// holding the grid, then the button bar. The template lambdas contain no awaits.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
#nullable restore
#line 1 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
  
    // Computed once before any markup and read only at the Edit button's class attribute. When
    // false, that button gets the "disabled" class token; nothing else on the page changes.
    bool isAuthorized = VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(Model.VGPermissionSet);
    // Resolves the app-relative image folder once. The image column and the group header template
    // both prefix it to an image file name.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            // The pane carries "active show" so it is visible as soon as it is rendered, with no
            // tab switch needed.
            WriteLiteral("\r\n<div class=\"tab-pane fade active show\" id=\"tabPermissionSetGrantedPermissionSets\" role=\"tabpanel\">\r\n    ");
#nullable restore
#line 6 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
// Writing the builder emits the grid widget at this point inside the tab pane. The column order
// set below is the default display order, and AllowColumnReordering lets users change it.
Write(Html.DevExtreme().DataGrid<PermissionSetGridItem>()
            .ID("grantedPermissionSets")
            .ShowColumnLines(false)            
            .ShowRowLines(true)
            .NoDataText(VGWebConsoleResource.NoPermissionSets)            
            .Columns(columns =>
            {
                // Narrow 50px image column with sorting, filtering and the column chooser all off,
                // so users cannot hide it or act on it.
                columns.AddFor(m => m.PermissionSetImageUrl)
                    .Width(50)
                    .Caption("")
                    .AllowFiltering(false)
                    .AllowSorting(false)
                    .DataType(GridColumnDataType.String)
                    .ShowInColumnChooser(false)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // PushWriter sends the following writes into the template's own writer
                        // instead of the page. The matching PopWriter at the end of the lambda
                        // restores the page writer; without it, later page markup would land in
                        // the template.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        BeginWriteAttribute("src", " src=\"", 1473, "\"", 1500, 4);
                        // The src is imgPath followed by "/<%= value %>", so the browser-side
                        // value (PermissionSetImageUrl) is appended to the image folder for each
                        // row.
                        WriteAttributeValue("", 1479, imgPath, 1479, 8, false);
                        WriteAttributeValue("", 1487, "/<%=", 1487, 4, true);
                        WriteAttributeValue(" ", 1491, "value", 1492, 6, true);
                        WriteAttributeValue(" ", 1497, "%>", 1498, 3, true);
                        EndWriteAttribute();
                        // Writes an empty alt attribute, since the attribute has no value parts.
                        BeginWriteAttribute("alt", " alt=\"", 1501, "\"", 1507, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    }));

                // The name cell links to the edit page of that row's permission set.
                columns.AddFor(m => m.PermissionSetName)
                    .Caption(VGWebConsoleResource.Name)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<a");
                        // The href is built from the server-side EditPermissionSet URL plus a
                        // client query string. For example, if Url.Action returns
                        // "/VGApplication/PermissionSet/EditPermissionSet" and a row has
                        // ApplicationId 5 and Id 9, the browser gets
                        // ".../EditPermissionSet?appId=5&psid=9".
                        BeginWriteAttribute("href", " href=\"", 1754, "\"", 1892, 6);
                        WriteAttributeValue("", 1761, Url.Action("EditPermissionSet", "PermissionSet", new { Area = "VGApplication" }), 1761, 79, false);
                        WriteAttributeValue("", 1840, "?appId=<%=", 1840, 10, true);
                        WriteAttributeValue(" ", 1850, "data.ApplicationId", 1851, 19, true);
                        WriteAttributeValue(" ", 1869, "%>&psid=<%=", 1870, 12, true);
                        WriteAttributeValue(" ", 1881, "data.Id", 1882, 8, true);
                        WriteAttributeValue(" ", 1889, "%>", 1890, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" src=\"<%= value %>\"");
                        BeginWriteAttribute("alt", " alt=\"", 1912, "\"", 1918, 0);
                        EndWriteAttribute();
                        WriteLiteral("><%= value %></a>");
                        PopWriter();
                    }))
                    .Width(250);

                columns.AddFor(m => m.Description)
                    .Caption(VGWebConsoleResource.Description);

                // The first of two columns bound to Id: this one shows the Id as text and can be
                // sorted but not filtered.
                columns.AddFor(m => m.Id)
                    .Caption(VGWebConsoleResource.Id)
                    .AllowFiltering(false)
                    .Width(300);

                // The second Id column exists only to host the eye icon. Its value is the row Id,
                // which is why the template's "value" is passed as the permission set id.
                columns.AddFor(m => m.Id)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .AllowFiltering(false)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        // JSON.stringify(String(...)) turns the row's name into a quoted
                        // JavaScript string literal for the second argument. The link also opens
                        // #viewPermissionsModal through data-toggle.
                        WriteLiteral("<a href=\"#\" onclick=\"SetPermissionSetIdForPermission('<%= value %>', <%- JSON.stringify(String(data.PermissionSetName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                        PopWriter();
                    }))
                    .Width(100)
                    .Alignment(HorizontalAlignment.Center)
                    .Caption("Permissions")
                    .Visible(true);

                // GroupIndex(0) makes ApplicationName the single grouping level. AutoExpandGroup
                // opens each group, so rows are visible without clicking.
                columns.AddFor(m => m.ApplicationName)
                    .Caption(VGWebConsoleResource.Application)
                    .AutoExpandGroup(true)
                    .GroupCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The joined parts form one client expression: an empty src when the group
                        // has no items (null or length 0), otherwise imgPath plus the first item's
                        // ApplicationImageUrl. For example, a group whose first row has "app.png"
                        // gets imgPath + "app.png".
                        BeginWriteAttribute("src", " src=\"", 3559, "\"", 3668, 15);
                        WriteAttributeValue("", 3565, "<%=null", 3565, 7, true);
                        WriteAttributeValue(" ", 3572, "==", 3573, 3, true);
                        WriteAttributeValue(" ", 3575, "data.items", 3576, 11, true);
                        WriteAttributeValue(" ", 3586, "||", 3587, 3, true);
                        WriteAttributeValue(" ", 3589, "data.items.length", 3590, 18, true);
                        WriteAttributeValue(" ", 3607, "==", 3608, 3, true);
                        WriteAttributeValue(" ", 3610, "0", 3611, 2, true);
                        WriteAttributeValue(" ", 3612, "?", 3613, 2, true);
                        WriteAttributeValue(" ", 3614, "''", 3615, 3, true);
                        WriteAttributeValue(" ", 3617, ":", 3618, 2, true);
                        WriteAttributeValue(" ", 3619, "'", 3620, 2, true);
                        WriteAttributeValue("", 3621, imgPath, 3621, 8, false);
                        WriteAttributeValue("", 3629, "'", 3629, 1, true);
                        WriteAttributeValue(" ", 3630, "+", 3631, 2, true);
                        WriteAttributeValue(" ", 3632, "data.items[0].ApplicationImageUrl%>", 3633, 36, true);
                        EndWriteAttribute();
                        BeginWriteAttribute("alt", " alt=\"", 3669, "\"", 3675, 0);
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
                // With paging, sorting and filtering all done on the client, the load action is
                // called once and must return the full list. This matches disabled paging with
                // virtual scrolling, and the search panel filters that local list.
                operation.Paging(false);
                operation.Sorting(false);
                operation.Filtering(false);
            })
           .DataSource(d => d.Mvc()                            
                                .Area("VGApplication")
                                .Controller("PermissionSetEndPoint")
                                .LoadAction("GetAllPermissionSetsByPermissionSet")
                           .Key("Id")
                                .LoadParams(new { id = Model.Id })
                               ));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n</div>\r\n\r\n<div class=\"panel-content border-faded border-left-0 border-right-0 border-bottom-0 d-flex flex-row\">\r\n    <button class=\"btn btn-default ml-auto waves-effect waves-themed\" type=\"button\"");
            // The Cancel button's onclick is assembled from parts: "javascript:",
            // "window.location.href='", the Index URL, "/", the application id, and a closing
            // quote.
            BeginWriteAttribute("onclick", "\r\n            onclick=\"", 4860, "\"", 5007, 6);
            WriteAttributeValue("", 4883, "javascript:", 4883, 11, true);
            WriteAttributeValue(" ", 4894, "window.location.href='", 4895, 23, true);
#nullable restore
#line 38 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
// For example, if this resolves to "/VGApplication/PermissionSet" and Model.ApplicationId is 3,
// the click navigates to "/VGApplication/PermissionSet/3".
WriteAttributeValue("", 4917, Url.Action("Index", "PermissionSet", new { Area = "VGApplication" }), 4917, 68, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 4985, "/", 4985, 1, true);
#nullable restore
#line 38 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
WriteAttributeValue("", 4986, Model.ApplicationId, 4986, 20, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 5006, "'", 5006, 1, true);
            EndWriteAttribute();
            WriteLiteral(" id=\"cancel\" name=\"cancel\">\r\n        ");
#nullable restore
#line 40 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
   // The button caption comes from the resource class, so it follows the current UI culture of
   // those resources.
   Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    </button>\r\n    <button");
            // The Edit button's class list is fixed tokens plus one conditional token added below.
            BeginWriteAttribute("class", " class=\"", 5101, "\"", 5220, 6);
            WriteAttributeValue("", 5109, "btn", 5109, 3, true);
            WriteAttributeValue(" ", 5112, "btn-primary", 5113, 12, true);
            WriteAttributeValue(" ", 5124, "ml-2", 5125, 5, true);
            WriteAttributeValue(" ", 5129, "waves-effect", 5130, 13, true);
            WriteAttributeValue(" ", 5142, "waves-themed", 5143, 13, true);
#nullable restore
#line 42 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
// Adds "disabled" as a class name, not as an HTML attribute.
WriteAttributeValue(" ", 5155, !isAuthorized ? "disabled" : "", 5156, 64, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The button opens #grantRevokePermissionSetsModal. It also carries the URL of
            // GetGrantRevokePermissionSetsModel in data-request-url for client script to use.
            WriteLiteral(" type=\"button\"            \r\n            data-toggle=\"modal\"\r\n            data-target=\"#grantRevokePermissionSetsModal\"\r\n            data-request-url=\"");
#nullable restore
#line 45 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
                        Write(Url.Action("GetGrantRevokePermissionSetsModel", "PermissionSet", new { Area = "VGApplication" }));

#line default
#line hidden
#nullable disable
            WriteLiteral("\"\r\n            id=\"editGrantedPermissionSets\" name=\"editGrantedPermissionSets\">\r\n        ");
#nullable restore
#line 48 "/Areas/VGApplication/Views/PermissionSet/_EditGrantedPermissionSets.cshtml"
   Write(VGWebConsoleResource.EditPermissionSets);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    </button>\r\n</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// The view engine sets these injected properties before ExecuteAsync runs. Url and Html
        /// are used above for action URLs and the grid builder; the setters are private, so only
        /// injection assigns them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to PermissionSetModel, so Html matches the page's Model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.PermissionSet.PermissionSetModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
