/*
 * Renders the granted-roles tab of a permission set page for a PermissionSetModel. ExecuteAsync
 * writes the HTML in order and embeds a DevExtreme data grid of RoleGridItem rows, which the
 * browser loads from the GetPermissionSetAllRoles action using the model's Id. Three values
 * computed at the top of ExecuteAsync feed later output: the grant/revoke check, the resolved
 * image folder and the built-in flag. The folder is written into the icon templates, and the two
 * flags decide whether the Edit Roles button gets the disabled class. Cell and group templates are
 * emitted as client-side template text, so row data is filled in by the browser while server
 * values such as URLs are fixed at render time.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Security.Principal;
    using System.Threading.Tasks;
    using System.Web;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Extensions;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using DevExtreme.AspNet;
    using DevExtreme.AspNet.Data;
    using DevExtreme.AspNet.Mvc;
    using DevExtreme.AspNet.Mvc.Builders;
    using DevExtreme.AspNet.Mvc.Factories;

   
    using Talmerex.VisualGuard.WebConsole.Models.Application;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    
    #line default
    #line hidden
    /// <summary>
    /// Each attribute pairs one of the two listed view file paths with a SHA1 hash of that file's
    /// content; the hash strings are opaque values.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d578ee73e353258b4a15cba7d206ea010b5c1222", @"/Areas/VGApplication/Views/PermissionSet/_EditGrantedRoles.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_PermissionSet__EditGrantedRoles : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.PermissionSet.PermissionSetModel>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager lazily on first read and wires it to
        /// StartTagHelperWritingScope and EndTagHelperWritingScope, so tag-helper content can be
        /// captured into its own buffer; later reads return the same instance.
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
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_UrlResolutionTagHelper;
        #pragma warning restore 0169

        /// <summary>
        /// RazorInject properties are filled from the request's services when the page is
        /// activated, and the private setters leave that activation as their only assignment path;
        /// ExecuteAsync uses Url and Html without null checks.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<PermissionSetModel> Html { get; private set; }
        #pragma warning disable 1998
        #pragma warning restore 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
  
    // Asks the administration runtime whether the current context may grant or revoke permission
    // sets to roles; a false result is one of the two conditions that mark the Edit Roles button
    // disabled further down.
    bool canManagePermission = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole();
    // Resolves the app-relative image folder once, with ~ mapped to the application's base path,
    // so every icon template below prefixes image names with the same folder.
    string imgPath = Url.Content("~/img/WebConsole/");
    bool _isBuiltInPermissionSet = Model.IsBuiltIn;

#line default
#line hidden
            WriteLiteral(@"
<div class=""tab-pane fade active show"" id=""tabPermissionSetGrantedRoles"" role=""tabpanel"">    
        ");
   // The grid gets its rows only through the DataSource configured at the end of this chain, keyed
   // by each row's Id.
   Write(Html.DevExtreme().DataGrid<RoleGridItem>()
                .ID("permissionSetRoles")                    
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoRoles)                
                .Columns(columns => {                                        
                    // UserId stays in each row's data but is hidden and excluded from filtering.
                    columns.AddFor(m => m.UserId).AllowFiltering(false).Visible(false);
                    // Icon column: the server writes imgPath literally and leaves <%= value %> for
                    // the grid, which fills in each row's RoleImageUrl in the browser.
                    columns.AddFor(m => m.RoleImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // PushWriter sends template output to the writer supplied by HelperResult,
                        // and the matching PopWriter restores the page writer; without that pop,
                        // the rest of the page would be written into the template's buffer.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The src value is assembled from pieces whose second argument is a
                        // prefix, which puts the spaces back: imgPath + "/<%=" + " value" + " %>"
                        // yields imgPath followed by /<%= value %>.
                        BeginWriteAttribute("src", " src=\"", 1628, "\"", 1655, 4);
                        WriteAttributeValue("", 1634, imgPath, 1634, 8, false);
                        WriteAttributeValue("", 1642, "/<%=", 1642, 4, true);
                        WriteAttributeValue(" ", 1646, "value", 1647, 6, true);
                        WriteAttributeValue(" ", 1652, "%>", 1653, 3, true);
                        EndWriteAttribute();
                        // With zero value parts, this writes an empty alt attribute.
                        BeginWriteAttribute("alt", " alt=\"", 1656, "\"", 1662, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    }));                    
                    // Name column link: Url.Action resolves the EditRole URL in the VGRole area at
                    // render time. That URL is passed to the client function GenerateUrlForRole
                    // together with the row's Id, IsSharedRole and ApplicationId, and the
                    // function's result becomes the href.
                    columns.AddFor(m => m.RoleName).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<a");
                        BeginWriteAttribute("href", " href=\"", 1892, "\"", 2030, 8);
                        WriteAttributeValue("", 1899, "<%=", 1899, 3, true);
                        WriteAttributeValue(" ", 1902, "GenerateUrlForRole('", 1903, 21, true);
                        WriteAttributeValue("", 1923, Url.Action("EditRole", "Role", new { area = "VGRole" }), 1923, 54, false);
                        WriteAttributeValue("", 1977, "',", 1977, 2, true);
                        WriteAttributeValue(" ", 1979, "data.Id,", 1980, 9, true);
                        WriteAttributeValue(" ", 1988, "data.IsSharedRole,", 1989, 19, true);
                        WriteAttributeValue(" ", 2007, "data.ApplicationId)", 2008, 20, true);
                        WriteAttributeValue(" ", 2027, "%>", 2028, 3, true);
                        EndWriteAttribute();
                        WriteLiteral(" src=\"<%= value %>\"");
                        BeginWriteAttribute("alt", " alt=\"", 2050, "\"", 2056, 0);
                        EndWriteAttribute();
                        WriteLiteral("><%= value %></a>");
                        PopWriter();
                    })).Width(300);
                    columns.AddFor(m => m.GrantedTo).Width(125).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GrantedTo);                    
                    columns.AddFor(m => m.Description).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Description);
                    // Id is added twice: this copy shows the value with a caption and allows
                    // sorting, while the next copy only hosts the permissions action and is hidden
                    // from the column chooser.
                    columns.AddFor(m => m.Id).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Id).AllowFiltering(false).Width(300);
                    // Clicking the eye icon calls SetRoleIdForPermission with the row Id and the
                    // role name, and the data-toggle and data-target attributes open
                    // #viewPermissionsModal. The name passes through String and JSON.stringify,
                    // and <%- inserts the result without HTML encoding.
                    columns.AddFor(m => m.Id).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<a href=\"#\" onclick=\"SetRoleIdForPermission('<%= value %>', <%- JSON.stringify(String(data.RoleName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                        PopWriter();
                    })).Width(100).Alignment(HorizontalAlignment.Center).Caption("Permissions").Visible(true);
                    // Rows are grouped by application name through GroupIndex(0). The group
                    // header's src is empty when data.items is null or empty; otherwise it is
                    // imgPath plus the first item's ApplicationImageUrl. For example, items
                    // [{ApplicationImageUrl:'app.png'}] give imgPath + 'app.png'.
                    columns.AddFor(m => m.ApplicationName).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Application).AutoExpandGroup(true).GroupCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        BeginWriteAttribute("src", " src=\"", 3848, "\"", 3957, 15);
                        WriteAttributeValue("", 3854, "<%=null", 3854, 7, true);
                        WriteAttributeValue(" ", 3861, "==", 3862, 3, true);
                        WriteAttributeValue(" ", 3864, "data.items", 3865, 11, true);
                        WriteAttributeValue(" ", 3875, "||", 3876, 3, true);
                        WriteAttributeValue(" ", 3878, "data.items.length", 3879, 18, true);
                        WriteAttributeValue(" ", 3896, "==", 3897, 3, true);
                        WriteAttributeValue(" ", 3899, "0", 3900, 2, true);
                        WriteAttributeValue(" ", 3901, "?", 3902, 2, true);
                        WriteAttributeValue(" ", 3903, "''", 3904, 3, true);
                        WriteAttributeValue(" ", 3906, ":", 3907, 2, true);
                        WriteAttributeValue(" ", 3908, "'", 3909, 2, true);
                        WriteAttributeValue("", 3910, imgPath, 3910, 8, false);
                        WriteAttributeValue("", 3918, "'", 3918, 1, true);
                        WriteAttributeValue(" ", 3919, "+", 3920, 2, true);
                        WriteAttributeValue(" ", 3921, "data.items[0].ApplicationImageUrl%>", 3922, 36, true);
                        EndWriteAttribute();
                        BeginWriteAttribute("alt", " alt=\"", 3958, "\"", 3964, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /><%= value %></div>");
                        PopWriter();
                    })).GroupIndex(0);                    
                })
                .AllowColumnReordering(true)
                .Grouping(grouping => {
                    // Sets groups to start collapsed at grid level.
                    grouping.AutoExpandAll(false);
                })
                .SearchPanel(searchPanel => {
                    // The search panel works on the rows already in the browser, because remote
                    // filtering is switched off below.
                    searchPanel.Visible(true);
                })
                .GroupPanel(groupPanel => {
                    // The group panel area is not shown, so the grouping configured above is
                    // presented without that panel.
                    groupPanel.Visible(false);
                })
                .Paging(paging => {
                    // With paging off, virtual scrolling renders rows from the full loaded set as
                    // the user scrolls.
                    paging.Enabled(false);
                })
                .Scrolling(scrolling => {
                    scrolling.Mode(GridScrollingMode.Virtual);
                })
                .RemoteOperations(operation => {
                    // Paging, sorting and filtering all run in the browser, so the load action
                    // receives only the Id from LoadParams and its response is the grid's whole
                    // row set.
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                })
                .DataSource(d => d.Mvc()
                    .Area("VGApplication")
                    .Controller("PermissionSetEndPoint")
                    .LoadAction("GetPermissionSetAllRoles")
                    .Key("Id")
                    .LoadParams(new { Id = Model.Id })));

#line default
#line hidden
            WriteLiteral(@"
    </div>

    <div class=""panel-content border-faded border-left-0 border-right-0 border-bottom-0 d-flex flex-row"">
        <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button""");
            // Cancel returns to the permission set list for the model's application. If Url.Action
            // returns /VGApplication/PermissionSet and ApplicationId is 7, the onclick target
            // becomes /VGApplication/PermissionSet/7.
            BeginWriteAttribute("onclick", "\r\n                onclick=\"", 5477, "\"", 5628, 6);
            WriteAttributeValue("", 5504, "javascript:", 5504, 11, true);
            WriteAttributeValue(" ", 5515, "window.location.href='", 5516, 23, true);
            WriteAttributeValue("", 5538, Url.Action("Index", "PermissionSet", new { area = "VGApplication" }), 5538, 68, false);
            WriteAttributeValue("", 5606, "/", 5606, 1, true);
            WriteAttributeValue("", 5607, Model.ApplicationId, 5607, 20, false);
            WriteAttributeValue("", 5627, "'", 5627, 1, true);
            EndWriteAttribute();
            WriteLiteral(" id=\"cancel\" name=\"cancel\">\r\n            ");
       Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Cancel);

#line default
#line hidden
            WriteLiteral(@"
        </button>
        <button");
            // The button's class list is written piece by piece so that a computed class can be
            // appended after the fixed ones.
            BeginWriteAttribute("class", " class=\"", 5734, "\"", 5870, 6);
            WriteAttributeValue("", 5742, "btn", 5742, 3, true);
            WriteAttributeValue(" ", 5745, "btn-primary", 5746, 12, true);
            WriteAttributeValue(" ", 5757, "ml-2", 5758, 5, true);
            WriteAttributeValue(" ", 5762, "waves-effect", 5763, 13, true);
            WriteAttributeValue(" ", 5775, "waves-themed", 5776, 13, true);
            // Appends the CSS class disabled when the user lacks grant/revoke rights or the set is
            // built in. For example, canManagePermission true with _isBuiltInPermissionSet false
            // yields "", while either condition flipping yields disabled. Html.Raw writes the word
            // without encoding.
            WriteAttributeValue(" ", 5788, Html.Raw(canManagePermission == false || _isBuiltInPermissionSet == true  ? "disabled" : ""), 5789, 81, false);
            EndWriteAttribute();
            // This markup attaches no click handler; the button is exposed only through its id and
            // name editGrantedRoles.
            WriteLiteral(@" type=""button""
                id=""editGrantedRoles"" name=""editGrantedRoles"">
            ");
       Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.EditRoles);

#line default
#line hidden
            WriteLiteral("\r\n        </button>\r\n    </div>");
        }
    }
}
#pragma warning restore 1591
