/*
 * Renders the role list for the role area as a DevExtreme data grid, followed by the
 * `_VGViewPermissionsModal` partial. `ExecuteAsync` first works out values used by the cell
 * templates: the image folder URL, an `appId` query suffix for application roles, and whether the
 * current administrator may read permissions. The grid loads rows from the `RoleEndPoint`
 * controller's `GetData` action and keeps paging, sorting and filtering on the server. Cell
 * templates write client-side `<%- %>` markup that the grid fills per row in the browser.
 * Afterwards the `partial` tag helper runs inside a begin/end scope and its output is written.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Hosting;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Routing;
    #line 1 "Areas/VGRole/Views/_ViewImports.cshtml"
    using System

    #nullable restore

    #line default

    #line hidden
    ;
    #line 2 "Areas/VGRole/Views/_ViewImports.cshtml"
    using System.Collections.Generic

    #nullable restore

    #line default

    #line hidden
    ;
    #line 3 "Areas/VGRole/Views/_ViewImports.cshtml"
    using System.Linq

    #nullable restore

    #line default

    #line hidden
    ;
    #line 4 "Areas/VGRole/Views/_ViewImports.cshtml"
    using System.Threading.Tasks

    #nullable restore

    #line default

    #line hidden
    ;
    #line 5 "Areas/VGRole/Views/_ViewImports.cshtml"
    using DevExtreme.AspNet.Mvc

    #nullable restore

    #line default

    #line hidden
    ;
    #line 6 "Areas/VGRole/Views/_ViewImports.cshtml"
    using DevExtreme.AspNet.Mvc.Builders

    #nullable restore

    #line default

    #line hidden
    ;
    #line 7 "Areas/VGRole/Views/_ViewImports.cshtml"
    using DevExtreme.AspNet.Mvc.Factories

    #nullable restore

    #line default

    #line hidden
    ;
    #line 8 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc

    #nullable restore

    #line default

    #line hidden
    ;
    #line 9 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering

    #nullable restore

    #line default

    #line hidden
    ;
    #line 10 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures

    #nullable restore

    #line default

    #line hidden
    ;
    #line 11 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole

    #nullable restore

    #line default

    #line hidden
    ;
    #line 12 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models

    #nullable restore

    #line default

    #line hidden
    ;
    #line 13 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Role

    #nullable restore

    #line default

    #line hidden
    ;
    #line 14 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Services

    #nullable restore

    #line default

    #line hidden
    ;
    #line 15 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.Security.Membership

    #nullable restore

    #line default

    #line hidden
    ;
    #line 16 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models

    #nullable restore

    #line default

    #line hidden
    ;
    #line 17 "Areas/VGRole/Views/_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources

    #nullable restore

    #line default

    #line hidden
    ;
    #line 18 "Areas/VGRole/Views/_ViewImports.cshtml"

    #nullable restore

    #line default

    #line hidden
    /// <summary>
    /// The checksum attributes pair each template path with its SHA1 hash. The page is typed to
    /// `GridSearchModel`, so `Model` below carries the shared-role flag and application id that
    /// choose which roles are listed.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"df96c03d232bdf7a9e0ddd71b1dfcc1a9b1b4c5e", @"/Areas/VGRole/Views/Shared/_RoleDxGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGRole/Views/_ViewImports.cshtml")]
    public class Areas_VGRole_Views_Shared__RoleDxGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models.GridSearchModel>
    {
        /// <summary>
        /// Static and shared by every render. It supplies both the `name` attribute kept on the tag
        /// helper context and the value copied into `PartialTagHelper.Name`.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGViewPermissionsModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner per page instance, reused for every tag helper this page executes.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Stays null until the property below first builds the manager, so a render that never
        /// reaches a tag helper never creates one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // The manager receives the page's own writing-scope callbacks, so tag helper
                    // child content is buffered through this page's writer stack.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Set fresh from `CreateTagHelper` on each render before it is added to the execution
        /// context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        /// <summary>
        /// These injected helpers are assigned by the view activator before `ExecuteAsync` runs.
        /// Their setters are private, so page code reads them but cannot replace them.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models.GridSearchModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes output in template order: the computed values, then the grid markup, then the
        /// partial. Statements after the grid block rely on `__tagHelperScopeManager` being opened
        /// and closed in matching `Begin`/`End` pairs.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            #nullable restore
#line 2 "Areas/VGRole/Views/Shared/_RoleDxGridViewPartial.cshtml"
       
        // `Url.Content` resolves the `~` against the app base path. Under a base of `/` this gives
        // `/img/WebConsole/`, and every image URL in the grid is built on that prefix.
        var imgPath = Url.Content("~/img/WebConsole/");
        // Shared roles keep the empty suffix, so their edit links carry only `roleId`.
        var appIdParameter = string.Empty;
        if (!Model.IsSharedRole)
        {
            // For example, `ApplicationId` 7 gives `&appId=7`, which is appended after the
            // client-filled `roleId` in the Name column link.
            appIdParameter = string.Format("&appId={0}", Model.ApplicationId);
        }

        var vgAdministrationInstance = VGWebConsoleManager.Runtime.Administration;
        // Computed once per render and used only to show or hide the Permissions column, so the
        // grid is not re-evaluated per row.
        bool canReadPermission = vgAdministrationInstance.CanReadPermission();

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
#nullable restore
#line 14 "Areas/VGRole/Views/Shared/_RoleDxGridViewPartial.cshtml"
// The load parameters travel with every request. `GetData` therefore always sees the same shared
// flag and application id as this page. `RepositoryId` is the row key used for selection and for
// the edit link.
Write(Html.DevExtreme().DataGrid<RoleModel>().DataSource(ds => ds.WebApi()
                                            .Area("VGRole")
                                            .Controller("RoleEndPoint")
                                            .LoadAction("GetData")
                                            .LoadParams(new
                                            {
                                                IsSharedRole = Model.IsSharedRole,
                                                ApplicationId = Model.ApplicationId
                                            })
                                            .Key("RepositoryId")).ID("RoleGrid")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .RowAlternationEnabled(true)
    .ShowBorders(true)
    .HoverStateEnabled(true)
    .NoDataText(VGWebConsoleResource.NoRoles)
    .RemoteOperations(operation => {
        // With these three set, the grid sends page, sort and filter options to `GetData` instead
        // of handling them over loaded data. The action must honour them, or rows will appear
        // unsorted or unfiltered.
        operation.Paging(true);

        operation.Sorting(true);

        operation.Filtering(true);
    })
    .Export(exp =>
    {
        // The file name only applies if exporting is turned on later. The `AllowExporting(false)`
        // calls below keep the image and permissions columns out of any export.
        exp.Enabled(false);
        exp.FileName("VGRoles");
    })
    .ColumnChooser(choose =>
    {
        choose.Mode(GridColumnChooserMode.Select);
    })
    .Paging(paging =>
    {
        // Twenty matches one of the allowed sizes in the pager, so the size selector starts on a
        // listed value.
        paging.PageSize(20);
        paging.Enabled(true);
    })
    .Selection(sel =>
    {
        // Each selection change calls the client function `roleSelection_changed` named further
        // down the grid options.
        sel.Mode(SelectionMode.Single);
        sel.AllowSelectAll(true);
        sel.SelectAllMode(SelectAllMode.Page);
        sel.ShowCheckBoxesMode(GridSelectionShowCheckBoxesMode.Always);
    })
    .Pager(pager =>
    {
        pager.ShowPageSizeSelector(true);
        pager.AllowedPageSizes(new List<int>() { 10, 20, 50 });
        pager.ShowInfo(true);
        pager.ShowNavigationButtons(true);
        pager.Visible(true);
    })
     .Sorting(sorting =>
     {
         // Multiple mode lets users sort by several columns, and each combined sort order is sent
         // to the server because sorting is remote.
         sorting.Mode(GridSortingMode.Multiple);
     })
    .Columns(columns =>
    {
        // Hidden and excluded from the chooser, yet still loaded, because the Name column template
        // reads `data.RepositoryId` for its link.
        columns.AddFor(m => m.RepositoryId)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .AllowFiltering(false)
            .DataType(GridColumnDataType.String)
            .Visible(false);

        // The image file name in `ImageUrl` is joined to `imgPath` in the browser. A value of
        // `Role.png` would give `/img/WebConsole/Role.png` under a root base path.
        columns.AddFor(m => m.ImageUrl)
            .Width(50)
            .Caption("")
            .AllowFiltering(false)
            .AllowSorting(false)
            .DataType(GridColumnDataType.String)
            .ShowInColumnChooser(false)
            .AllowExporting(false)
            .HidingPriority(1)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                // The server writes `imgPath` into the attribute. The literal pieces rebuild `<%-
                // value %>` with spaces between them, which the grid's client template replaces
                // with the cell value.
                BeginWriteAttribute("src", " src=\"", 3171, "\"", 3197, 4);
                WriteAttributeValue("", 3177, imgPath, 3177, 8, false);
                WriteAttributeValue("", 3185, "<%-", 3185, 3, true);
                WriteAttributeValue(" ", 3188, "value", 3189, 6, true);
                WriteAttributeValue(" ", 3194, "%>", 3195, 3, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 3198, "\"", 3204, 0);
                EndWriteAttribute();
                WriteLiteral(" /></div>");
                PopWriter();
            }));

        // Priority 10 is the highest given here. When width runs short, this column is hidden
        // after the image, grant, and modification columns.
        columns.AddFor(m => m.Name)
            .Caption(VGWebConsoleResource.Name)
            .ShowInColumnChooser(true)
            .DataType(GridColumnDataType.String)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<a");
                BeginWriteAttribute("href", " href=\"", 3484, "\"", 3592, 5);
                // `Url.Action` resolves the `EditRole` action of the `Role` controller in the
                // `VGRole` area on the server. The query string after it is completed in the
                // browser.
                WriteAttributeValue("", 3491, Url.Action("EditRole", "Role", new { area = "VGRole" }), 3491, 54, false);
                WriteAttributeValue("", 3545, "?roleId=<%-", 3545, 11, true);
                WriteAttributeValue(" ", 3556, "data.RepositoryId", 3557, 18, true);
                WriteAttributeValue(" ", 3574, "%>", 3575, 3, true);
                // Written after the client placeholder, so a link reads as the edit URL plus
                // `?roleId=`, the row's `RepositoryId`, then `&appId=7` or nothing for shared
                // roles.
                WriteAttributeValue("", 3577, appIdParameter, 3577, 15, false);
                EndWriteAttribute();
                WriteLiteral(" src=\"<%- value %>\"");
                BeginWriteAttribute("alt", " alt=\"", 3612, "\"", 3618, 0);
                EndWriteAttribute();
                WriteLiteral("><%- value %></a>");
                PopWriter();
            }))
            .HidingPriority(10);

        // The cell shows the `Correct.png` image only when the row's `CanGrantToUser` is true, and
        // stays empty otherwise.
        columns.AddFor(m => m.CanGrantToUser)
            .Caption(VGWebConsoleResource.CanGrantToUser)
            .Width(150)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .Alignment(HorizontalAlignment.Left)
            .ShowInColumnChooser(true)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                // The `if` runs client-side per row. The image tag between the two literals is
                // built on the server from `imgPath` and written without HTML encoding.
                WriteLiteral("<% if(data.CanGrantToUser) { %> ");
                Write(new global::Microsoft.AspNetCore.Html.HtmlString(string.Format("<img src = {0}Correct.png />", imgPath)));
                WriteLiteral("<% } %> ");
                PopWriter();
            }))
            .HidingPriority(2);

        // Same pattern as the user column, tested against `CanGrantToGroup` instead.
        columns.AddFor(m => m.CanGrantToGroup)
            .Caption(VGWebConsoleResource.CanGrantToGroup)
            .Width(150)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .Alignment(HorizontalAlignment.Left)
            .ShowInColumnChooser(true)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<% if(data.CanGrantToGroup) { %> ");
                Write(new global::Microsoft.AspNetCore.Html.HtmlString(string.Format("<img src = {0}Correct.png />", imgPath)));
                WriteLiteral("<% } %> ");
                PopWriter();
            }))
            .HidingPriority(3);

        // The Permissions column shows an eye icon per row. The column is visible only when
        // `canReadPermission` was true at render time.
        columns.AddFor(m => m.Id)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .AllowFiltering(false)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                // `JSON.stringify(String(...))` turns the row's `Id` and `Name` into quoted
                // JavaScript string literals inside the `onclick` call. The same click opens the
                // element with id `viewPermissionsModal` through the `data-target` attribute.
                WriteLiteral("<a href=\"#!\" onclick=\"SetRoleIdForPermission(<%- JSON.stringify(String(value)) %>, <%- JSON.stringify(String(data.Name)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                PopWriter();
            }))
            .Width(100)
            .Caption("Permissions")
            .Alignment(HorizontalAlignment.Left)
            .AllowExporting(false)
            .Visible(canReadPermission);

        // The format is a 12-hour clock with an AM/PM marker and a two-digit month and day,
        // applied by the grid in the browser.
        columns.AddFor(m => m.LastModification)
            .Caption(VGWebConsoleResource.LastModification)
            .DataType(GridColumnDataType.DateTime)
            .Format("MM/dd/y hh:mm a")
            .Width(200)
            .ShowInColumnChooser(true)
            .HidingPriority(4);
    })
    .FilterRow(f => f.Visible(false))
    .HeaderFilter(f => f.Visible(false))
    .Scrolling(s => s.Mode(GridScrollingMode.Virtual))
    .ShowBorders(true)
    .OnSelectionChanged("roleSelection_changed")
    .OnContextMenuPreparing("roleContextMenu_Preparing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n");
            // `Begin` opens a new context for a self-closing `partial` element with empty child
            // content. It must be paired with the `End` call after the output is written.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "df96c03d232bdf7a9e0ddd71b1dfcc1a9b1b4c5e14496", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            // Copies the static attribute value, so the helper renders the view named
            // `_VGViewPermissionsModal`.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
            // Keeps the attribute on the context so the tag helper's output can still see it.
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // The partial view is located and rendered while this call runs, before anything is
            // written.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // Setting the content only when no helper changed it avoids overwriting the rendered
            // partial.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The partial's HTML lands after the grid markup in the page output.
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope opened by `Begin`. The returned context replaces the current one,
            // restoring the state from before this tag.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
