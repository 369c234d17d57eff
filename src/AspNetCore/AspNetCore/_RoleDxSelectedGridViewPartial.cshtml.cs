/*
 * Renders a DevExtreme data grid, with the client id "VGSelectedRole", that lists `RoleModel` rows
 * with a remove icon, an image, a name, two grant flags shown as check marks, and a last
 * modification time. `ExecuteAsync` first resolves the shared image folder into `imgPath`. It then
 * builds the grid through one fluent chain and writes its markup into the page. Every cell
 * template captures `imgPath` and emits `<% %>` client template markup, which the grid fills per
 * row in the browser. The injected `Url` and `Html` helpers must be set before `ExecuteAsync`
 * runs, because both are used while rendering.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using DevExtreme.AspNet.Mvc;
#line 1 "/Areas/VGRole/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 2 "/Areas/VGRole/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources

#line default
#line hidden
;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c74d169075eb7d613ee1dfb0c62a3d329504ae57", @"/Areas/VGRole/Views/Shared/_RoleDxSelectedGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    public class Areas_VGRole_Views_Shared__RoleDxSelectedGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Runs the whole render in one pass with no awaits: a newline, the grid markup, then a
        /// closing newline.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 1 "/Areas/VGRole/Views/Shared/_RoleDxSelectedGridViewPartial.cshtml"
 
    // Resolves the app-relative `~` against the request's path base, so the icons still load when
    // the site is hosted under a sub-path. File names are appended directly, so the trailing slash
    // is needed to get a path such as "…/img/WebConsole/remove.png".
    string imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
            WriteLiteral("\r\n");
#line 9 "/Areas/VGRole/Views/Shared/_RoleDxSelectedGridViewPartial.cshtml"
Write(Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.Role.RoleModel>().ID("VGSelectedRole")
            .ShowColumnLines(false)
            .ShowRowLines(true)
            .RowAlternationEnabled(true)
            .ShowBorders(true)
            .HoverStateEnabled(true)
            .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoSelectedRoles)
            .RemoteOperations(operation =>
            {
                // With these three set, the grid sends paging, sorting and filtering to its data
                // source instead of working on rows already in the browser.
                operation.Paging(true);
                operation.Sorting(true);
                operation.Filtering(true);
            })
            .ColumnChooser(choose => {
            choose.Mode(GridColumnChooserMode.DragAndDrop);
            })
            .Paging(paging => {
            // Starts at 5 rows per page, which is one of the sizes the pager offers below.
            paging.PageSize(5);
            })
            .Pager(pager =>
            {
                pager.ShowPageSizeSelector(true);
                pager.AllowedPageSizes(new List<int> { 5, 10, 20 });
                pager.ShowInfo(true);
                pager.ShowNavigationButtons(true);
            })
            .Sorting(sorting => {
            // Multiple mode lets the user sort by several columns at once, and each active sort is
            // sent with the remote request.
            sorting.Mode(GridSortingMode.Multiple);
            })
            .Columns(columns => {
                // Action column: its cell is a clickable icon, not the id text, so filtering and
                // sorting are turned off.
                columns.AddFor(m => m.RepositoryId)
                    .Width(70)
                    .Caption("")                    
                    .DataType(GridColumnDataType.String)                  
                    .AllowFiltering(false)
                    .AllowSorting(false)
                    .Alignment(HorizontalAlignment.Left)
                    .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        // Output goes to the template's own writer until the matching `PopWriter`,
                        // so the markup becomes the cell template and does not land in the page
                        // body. The two calls must stay paired.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<img");
                        BeginWriteAttribute("src", " src=\"", 1696, "\"", 1721, 2);
                        WriteAttributeValue("", 1702, imgPath, 1702, 8, false);
                        WriteAttributeValue("", 1710, "remove.png", 1710, 10, true);
                        EndWriteAttribute();
                        // The grid replaces `<%= value %>` with the row's `RepositoryId`, so each
                        // icon calls `UnSelectRow` with its own row's id as a quoted string.
                        WriteLiteral(" onclick=\"javascript:UnSelectRow('<%= value %>')\" style=\"cursor:pointer\" />");
                        PopWriter();
                    })));
                
                // Hiding priority 1 is the lowest set here, so when the grid is too narrow this
                // column is hidden first. `RepositoryId` has no priority, so adaptive hiding
                // leaves it in place.
                columns.AddFor(m => m.ImageUrl)
                    .Width(50)
                    .Caption("")
                    .AllowFiltering(false)
                    .AllowSorting(false)
                    .DataType(GridColumnDataType.String)
                    .ShowInColumnChooser(false)
                    .AllowExporting(false)
                    .HidingPriority(1).CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The four parts join as `imgPath` + "<%=" + " value" + " %>", giving a
                        // src such as "…/img/WebConsole/<%= value %>". The client then puts the
                        // row's `ImageUrl` in place of the expression.
                        BeginWriteAttribute("src", " src=\"", 2283, "\"", 2309, 4);
                        WriteAttributeValue("", 2289, imgPath, 2289, 8, false);
                        WriteAttributeValue("", 2297, "<%=", 2297, 3, true);
                        WriteAttributeValue(" ", 2300, "value", 2301, 6, true);
                        WriteAttributeValue(" ", 2306, "%>", 2307, 3, true);
                        EndWriteAttribute();
                        // Writes an empty alt attribute.
                        BeginWriteAttribute("alt", " alt=\"", 2310, "\"", 2316, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    })));

                // Priority 10 is the highest here, so the name is the last column the grid hides
                // as the width shrinks.
                columns.AddFor(m => m.Name)
                    .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name)
                    .ShowInColumnChooser(false)
                    .DataType(GridColumnDataType.String)
                    .HidingPriority(10);

                // The image sits inside a client-side `if` on `data.CanGrantToUser`, so true rows
                // show a check mark and false rows show an empty cell.
                columns.AddFor(m => m.CanGrantToUser)
                    .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CanGrantToUser)
                    .Width(150)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .Alignment(HorizontalAlignment.Left)
                    .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<% if(data.CanGrantToUser) { %> ");
                        // `Html.Raw` keeps the tag from being HTML-encoded, so it reaches the
                        // client template as real markup.
                        Write(Html.Raw(String.Format("<img src = {0}Correct.png />", imgPath)));
                        WriteLiteral("<% } %> ");
                        PopWriter();
                    })))
                    .HidingPriority(2);

                // Works like the user column, but tests `data.CanGrantToGroup` and is hidden one
                // step later (priority 3).
                columns.AddFor(m => m.CanGrantToGroup)
                    .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.CanGrantToGroup)
                    .Width(150)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .Alignment(HorizontalAlignment.Left)
                    .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<% if(data.CanGrantToGroup) { %> ");
                        Write(Html.Raw(String.Format("<img src = {0}Correct.png />", imgPath)));
                        WriteLiteral("<% } %> ");
                        PopWriter();
                    })))
                    .HidingPriority(3);
                 

                // Shown on a 12-hour clock with an AM/PM marker, and hidden after both grant
                // columns.
                columns.AddFor(m => m.LastModification)
                   .DataType(GridColumnDataType.DateTime)
                   .Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LastModification)
                   .Format("MM/dd/y hh:mm a")
                   .HidingPriority(4);


                    })
                .FilterRow(f => f.Visible(false))
                .HeaderFilter(f => f.Visible(false))
                .Scrolling(s => {
                    // Virtual scrolling loads further pages as the user scrolls, and with remote
                    // paging each load is a new server request.
                    s.Mode(GridScrollingMode.Virtual); })
                .ShowBorders(true));

#line default
#line hidden
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These helpers are filled by dependency injection when the page is activated. Only `Url`
        /// and `Html` are used in `ExecuteAsync`.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
