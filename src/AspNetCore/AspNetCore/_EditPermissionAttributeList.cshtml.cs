/*
 * Renders an edit tab pane that lists a permission's attributes in a grid, followed by a Cancel
 * button. The grid fetches its rows in the browser from the VGApplication area's
 * PermissionEndPoint web API, sending the model's RepositoryId as a load parameter. It then pages
 * and sorts those rows on the client. The Cancel button's onclick target is built from the
 * Permission Index URL plus the model's ApplicationId. The Url and Html helpers that ExecuteAsync
 * relies on are injected properties, assigned before the page executes.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    #line 1 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
    using DevExtreme.AspNet.Data;

    #line default
    #line hidden
    #line 2 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
    using DevExtreme.AspNet.Mvc;

    #line default
    #line hidden
    #line 3 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"

    #line default
    #line hidden
    #line 4 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"

    #line default
    #line hidden
    #line 5 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources;

    #line default
    #line hidden
    #line 6 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"

    #line default
    #line hidden
    #line 1 "Areas/VGApplication/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
#line 23 "Areas/VGApplication/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#nullable disable
    using Talmerex.VisualGuard.WebConsole.Models.Permission;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"b63fa86bfa2fa45f24c6e67827b42f0ae1c3efc0", @"/Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Permission__EditPermissionAttributeList : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Emits markup strictly in the order the writes appear, so moving a write moves that
        /// fragment in the page; nothing is awaited, which is why warning 1998 is silenced around
        /// it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div class=\"tab-pane fade in active show\" id=\"tabEditArgumentList\" role=\"tabpanel\">\r\n    <div class=\"panel-container show\">\r\n        <div class=\"panel-content\">\r\n            ");
#nullable restore
#line 11 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
       // Writes the grid's HTML and script. RemoteOperations turns off server-side paging, sorting
       // and filtering, so the endpoint must return every attribute row in a single load; the
       // client works on that full set.
       Write(Html.DevExtreme().DataGrid<PermissionAttributeModel>()
           .ID("PermissionAttributeGrid")
           .DataSource(d => d.WebApi().Area("VGApplication").Controller("PermissionEndPoint").LoadAction("GetPermissionAttributeData")
                             .Key("RepositoryId")
                             .LoadParams(new { RepositoryId = Model.RepositoryId }))
           .NoDataText(VGWebConsoleResource.NoPermissionAttributes)
           .RemoteOperations(operation =>
           {
               // With these three off, the load request carries no page, sort or filter options,
               // and the endpoint's answer is treated as the complete data set.
               operation.Paging(false);
               operation.Sorting(false);
               operation.Filtering(false);
           })
           .Paging(paging =>
           {
               // Paging happens in the browser over the loaded rows: 25 attributes give pages of
               // 10, 10 and 5.
               paging.PageSize(10);
               paging.Enabled(true);
           })
           .Sorting(sorting =>
           {
               // Single mode keeps one sort column at a time; sorting by another header replaces
               // the previous order.
               sorting.Mode(GridSortingMode.Single);
           })
           .Columns(columns =>
           {
               // RepositoryId and PermissionId stay in each row's data but are hidden and cannot
               // be edited; RepositoryId is also the field named as the data source key.
               columns.AddFor(m => m.RepositoryId)
                   .DataType(GridColumnDataType.String)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .AllowEditing(false)
                   .Visible(false);

               columns.AddFor(m => m.PermissionId)
                   .DataType(GridColumnDataType.String)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .AllowEditing(false)
                   .Visible(false);

               // The visible columns allow filtering, but FilterRow and HeaderFilter are hidden
               // below, so no filtering control is shown for them.
               columns.AddFor(m => m.ValueType)
                   .Caption(VGWebConsoleResource.Type)
                   .AllowFiltering(true)
                   .AllowSorting(true)
                   .DataType(GridColumnDataType.String);

               columns.AddFor(m => m.Name)
                   .Caption(VGWebConsoleResource.Name)
                   .AllowFiltering(true)
                   .AllowSorting(true)
                   .DataType(GridColumnDataType.String);


               columns.AddFor(m => m.DefaultValue)
                   .Caption(VGWebConsoleResource.DefaultValue)
                   .AllowFiltering(true)
                   .AllowSorting(true)
                   .DataType(GridColumnDataType.String);

           })
           .FilterRow(f => { f.Visible(false); })
           .HeaderFilter(f => { f.Visible(false); })
           .Scrolling(s => { s.Mode(GridScrollingMode.Standard); })
           .ShowBorders(true));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
        </div>
        <div class=""panel-content border-faded border-left-0 border-right-0 border-bottom-0 d-flex flex-row"">
            <button class=""btn btn-default ml-auto waves-effect waves-themed"" type=""button""
                    id=""cancel"" name=""cancel""");
            // The onclick value is assembled from six parts: "javascript:", "
            // window.location.href='", the Index URL, "/", ApplicationId and a closing quote. For
            // example, an Index URL of /VGApplication/Permission and an ApplicationId of 42 give
            // window.location.href='/VGApplication/Permission/42'.
            BeginWriteAttribute("onclick", " onclick=\"", 3711, "\"", 3842, 6);
            WriteAttributeValue("", 3721, "javascript:", 3721, 11, true);
            WriteAttributeValue(" ", 3732, "window.location.href=\'", 3733, 23, true);
#nullable restore
#line 72 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
// The final false marks this value as non-literal, so the action URL is HTML-encoded into the
// attribute.
WriteAttributeValue("", 3755, Url.Action("Index", "Permission", new { area = "VGApplication" }), 3755, 65, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 3820, "/", 3820, 1, true);
#nullable restore
#line 72 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
// ApplicationId follows the "/" written just above, becoming the last path segment of the
// navigation target.
WriteAttributeValue("", 3821, Model.ApplicationId, 3821, 20, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 3841, "\'", 3841, 1, true);
            // Writes the closing double quote of onclick; it must follow every WriteAttributeValue
            // call for this attribute.
            EndWriteAttribute();
            WriteLiteral(">\r\n                ");
#nullable restore
#line 73 "Areas/VGApplication/Views/Permission/_EditPermissionAttributeList.cshtml"
            // Write HTML-encodes the localized Cancel text before putting it inside the button.
            Write(VGWebConsoleResource.Cancel);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </button>\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties with this attribute are assigned when the page is activated. Url and Html are
        /// read during ExecuteAsync, so they must be set before it runs.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
