/*
 * Renders a partial view holding a DevExtreme data grid of the users currently selected, with
 * columns bound to MembershipUser. ExecuteAsync first builds four coloured status snippets and an
 * image base path, then uses them inside the grid's column cell templates. Those templates are
 * written as client-side markup with <% %> placeholders that the grid fills per row in the
 * browser. Url and Html are injected page properties that supply the image path and the DevExtreme
 * builder entry point.
 */
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using DevExtreme.AspNet.Mvc;
    
    #line 1 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.Security.WebForm.Core;
    
    #line default
    
    #line 1 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole;
    
    #line default
    
    #line 2 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources;
    
    #line default
    
    #line 3 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.User;
    
    #line default
    
    #line 4 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models;
    
    #line default
    
    #line 1 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;
    
    #line default
    /// <summary>
    /// Each attribute pairs a SHA1 checksum with the app-relative path of one Razor source this
    /// page is tied to: the partial itself and its area's view imports.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c539dd9cd20657233f9ce57817a0d7f2a3f3a7d7", @"/Areas/VGUser/Views/Shared/_UserSelectedDxGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_Shared__UserSelectedDxGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");

#line 6 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
  
    // The four snippets are built once per render and then embedded as raw HTML in both branches
    // of the client templates. Locked and pending use the Error style, and unlocked and approved
    // use the Success style.
    var lockedMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Error, VGWebConsoleResource.Locked);
    var unLockedMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Success, VGWebConsoleResource.UnLocked);
    var approveMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Success, VGWebConsoleResource.Approved);
    var unApproveMessage = CommonShared.GetGridViewHtmlValue(GridViewHtmlValueEnum.Error, VGWebConsoleResource.Pending);

    // Resolves the app-relative folder against the request's path base, so an app hosted under
    // /console gets /console/img/webconsole/. Both image templates prefix this value to their file
    // names.
    var imgPath = Url.Content("~/img/webconsole/");

#line default
#line hidden
            WriteLiteral("\r\n");
#line 15 "C:\Talmerex\Demonstration-Visualguard-1.5.4.14801\VGWebConsole.Engine\WebConsole\Areas\VGUser\Views\Shared\_UserSelectedDxGridViewPartial.cshtml"
// The builder chain is written to the page as the grid's markup and initialization script. The
// later ShowBorders(true) repeats the earlier one with the same value.
Write(Html.DevExtreme().DataGrid<MembershipUser>()
            .ID("UserGridSelected")
            .ShowColumnLines(false)
            .ShowRowLines(true)
            .RowAlternationEnabled(true)
            .ShowBorders(true)
            .HoverStateEnabled(true)
            .NoDataText(VGWebConsoleResource.NoSelectedUsers)
            .RemoteOperations(operation =>
            {
                // Turning off remote paging, sorting and filtering makes the grid do all three in
                // the browser on the rows it already holds.
                operation.Paging(false);
                operation.Sorting(false);
                operation.Filtering(false);
            })
            .Paging(paging =>
            {
                // The grid starts at five rows a page, and the selector below can change that to
                // 10 or 20. For example, 23 selected users make 5 pages at size 5 and 2 pages at
                // size 20.
                paging.PageSize(5);
            })
            .Pager(pager =>
            {
                pager.ShowPageSizeSelector(true);
                pager.AllowedPageSizes(new[] { 5, 10, 20 });
                pager.ShowInfo(true);
                pager.ShowNavigationButtons(true);
            })
            .Sorting(sorting =>
            {
                // Mode None stops header clicks from sorting, which matches the per-column
                // AllowSorting(false) settings.
                sorting.Mode(GridSortingMode.None);
            })
            .Columns(columns => {

                // The RepositoryId value is what the remove icon passes to UnSelectUserRow, so
                // this column identifies the row being unselected. Its priority of 10 is the
                // highest here, so it is the last to hide on narrow screens.
                columns.AddFor(m => m.RepositoryId)
                    .Width(70)
                    .Caption("")
                    .DataType(GridColumnDataType.String)
                    .AllowFiltering(false)
                    .AllowSorting(false)
                    .AllowExporting(false)
                    .Alignment(HorizontalAlignment.Center)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        // PushWriter sends the markup that follows into the template's own writer
                        // rather than the page body. The PopWriter at the end of the template must
                        // match it, or later page output would go to the wrong writer.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<img");
                        // The src value is put together from the encoded imgPath and the literal
                        // "remove.png", giving for example /console/img/webconsole/remove.png.
                        BeginWriteAttribute("src", " src=\"", 2303, "\"", 2328, 2);
                        WriteAttributeValue("", 2309, imgPath, 2309, 8, false);
                        WriteAttributeValue("", 2317, "remove.png", 2317, 10, true);
                        EndWriteAttribute();
                        // The grid replaces <%= value %> in the browser with this cell's
                        // RepositoryId before the click handler runs.
                        WriteLiteral(" onclick=\"javascript:UnSelectUserRow('<%= value %>')\" style=\"cursor:pointer\" />");
                        PopWriter();
                    }))
                    .HidingPriority(10);

                columns.AddFor(m => m.ImageUrl)
                    .Width(50)
                    .DataType(GridColumnDataType.String)
                    .Caption(VGWebConsoleResource.Type)
                    .AllowFiltering(false)
                    .AllowSorting(false)
                    .AllowExporting(false)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The src becomes imgPath followed by a client placeholder, so the row's
                        // ImageUrl is read as a file name in the image folder. For example,
                        // user.png gives /img/webconsole/user.png.
                        BeginWriteAttribute("src", " src=\"", 2877, "\"", 2903, 4);
                        WriteAttributeValue("", 2883, imgPath, 2883, 8, false);
                        WriteAttributeValue("", 2891, "<%=", 2891, 3, true);
                        WriteAttributeValue(" ", 2894, "value", 2895, 6, true);
                        WriteAttributeValue(" ", 2900, "%>", 2901, 3, true);
                        EndWriteAttribute();
                        // The alt attribute is written with no value parts, so it renders empty.
                        BeginWriteAttribute("alt", " alt=\"", 2904, "\"", 2910, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    }));

                // UserName and ImageUrl have no hiding priority. Because other columns set one,
                // the grid never hides these two when space runs short.
                columns.AddFor(m => m.UserName)
                    .Width(150)
                    .DataType(GridColumnDataType.String);

                columns.AddFor(m => m.FirstName)
                    .Caption(VGWebConsoleResource.FirstName)
                    .DataType(GridColumnDataType.String)
                    .HidingPriority(9);

                columns.AddFor(m => m.LastName)
                    .Caption(VGWebConsoleResource.LastName)
                    .DataType(GridColumnDataType.String)
                    .HidingPriority(8);

                columns.AddFor(m => m.Email)
                    .Width(150)
                    .Caption(VGWebConsoleResource.EmailAddress)
                    .DataType(GridColumnDataType.String)
                    .HidingPriority(7);

                // The IsLockedOut template decides in the browser which status to show.
                columns.AddFor(m => m.IsLockedOut)
                    .DataType(GridColumnDataType.Boolean)
                    .Caption(VGWebConsoleResource.Locked)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        // Both the locked and unlocked snippets are written into the template on
                        // the server. The client-side if on data.IsLockedOut keeps exactly one of
                        // them for each row.
                        WriteLiteral("\r\n                                 <% if(data.IsLockedOut) { %>\r\n                                 ");
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(lockedMessage));
                        WriteLiteral("\r\n                                 <% } %>\r\n                                 <% if(!data.IsLockedOut) { %>\r\n                                 ");
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(unLockedMessage));
                        WriteLiteral("\r\n                                 <% } %>\r\n                             ");
                        PopWriter();
                    }))
                    .HidingPriority(6);

                columns.AddFor(m => m.IsApproved)
                    .DataType(GridColumnDataType.Boolean)
                    .Caption(VGWebConsoleResource.Approved)
                    .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                        PushWriter(__razor_template_writer);
                        // The same pattern applies here: data.IsApproved picks between the
                        // approved and pending snippets for each row.
                        WriteLiteral("\r\n                                 <% if(data.IsApproved) { %>\r\n                                 ");
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(approveMessage));
                        WriteLiteral("\r\n                                 <% } %>\r\n                                 <% if(!data.IsApproved) { %>\r\n                                 ");
                        Write(new global::Microsoft.AspNetCore.Html.HtmlString(unApproveMessage));
                        WriteLiteral("\r\n                                 <% } %>\r\n                             ");
                        PopWriter();
                    }))
                    .HidingPriority(5);

                // Priority 0 is the lowest here, so Mode is the first column to hide as the grid
                // narrows. Columns then hide in this order: CreationDate (3), LastModification
                // (4), Approved (5), Locked (6), Email (7), LastName (8), FirstName (9) and
                // RepositoryId (10).
                columns.AddFor(m => m.Mode)
                    .DataType(GridColumnDataType.String)
                    .Caption(VGWebConsoleResource.Mode)
                    .HidingPriority(0);

                // The format string applies to how the grid displays the value in the browser. It
                // shows month, day, year, 12-hour time and an AM/PM marker.
                columns.AddFor(m => m.CreationDate)
                    .DataType(GridColumnDataType.DateTime)
                    .Caption(VGWebConsoleResource.CreationDate)
                    .Format("MM/dd/y hh:mm a")
                    .HidingPriority(3);

                columns.AddFor(m => m.LastModification)
                    .DataType(GridColumnDataType.DateTime)
                    .Caption(VGWebConsoleResource.LastModification)
                    .Format("MM/dd/y hh:mm a")
                    .HidingPriority(4);


            })
            .Scrolling(s => s.Mode(GridScrollingMode.Standard))
            .ShowBorders(true)
        );

#line default
#line hidden
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// This injected URL helper resolves imgPath.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// This injected HTML helper supplies the DevExtreme() extension that starts the grid
        /// builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
