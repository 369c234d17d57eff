/*
 * Renders a partial view whose model is a user id string. It emits a DevExtreme grid listing that
 * user's roles, grouped by application, followed by the _VGGrantRevokeRolesModal partial.
 * ExecuteAsync runs top to bottom: it reads the image folder URL and the permission-read flag,
 * builds the grid with cell templates, then runs the partial tag helper inside a scope taken from
 * the lazily created scope manager. The cell templates hold client template expressions ("<%- %>"
 * and "<%= %>") that the browser fills per row from the rows returned by UserEndPoint's
 * GetUserAllRoles action, which receives the model as its id parameter.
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
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.Extensions.Caching.Memory;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.WebConsole.Engine;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.User;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using DevExtreme.AspNet.Mvc;
    #line 5 "E:\Talmerex\VisualGuard2019\VisualGuard-09062019\VisualGuard\Talmerex.VisualGuard.WebConsole\Areas\VGUser\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Common;

    #line default
    #line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"74c2830dad2b2905ba12efa61beac9fe5b356f43", @"/Areas/VGUser/Views/User/_EditUserRoles.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f018028c646e1220c0e99e8c6cb9433b4669887d", @"/Areas/VGUser/Views/_ViewImports.cshtml")]
    public class Areas_VGUser_Views_User__EditUserRoles : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<string>
    {
        /// <summary>
        /// Holds the name of the partial rendered after the grid. It is static and shared by every
        /// render; its value is copied into PartialTagHelper.Name and the attribute itself is
        /// recorded on the execution context.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGGrantRevokeRolesModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// These RazorInject properties are filled by the view activator before ExecuteAsync runs;
        /// the private setters keep the page from replacing them.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// The helper is typed to string because the page model is the user id that is passed to
        /// the grid's load action.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<string> Html { get; private set; }
        /// <summary>
        /// Set by Begin and replaced by End near the end of ExecuteAsync, so it is only meaningful
        /// between those two calls.
        /// </summary>
        private TagHelperExecutionContext __tagHelperExecutionContext;
        private TagHelperRunner __tagHelperRunner = new TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use, so pages without tag helpers never allocate it.
        /// </summary>
        private TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Assigned anew each time the partial tag runs; it is created through CreateTagHelper
        /// rather than new, so its dependencies are activated.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Output is written in source order, so the grid markup always comes before the modal
            // partial.
            WriteLiteral("\r\n");
#line 7 "E:\Talmerex\VisualGuard2019\VisualGuard-09062019\VisualGuard\Talmerex.VisualGuard.WebConsole\Areas\VGUser\Views\User\_EditUserRoles.cshtml"
  
  // Captured by the cell and group templates, which run while the page renders, so it must be
  // assigned before the grid is written.
  string imgPath = Url.Content("~/img/WebConsole/");
  // Runtime is read once per render; Administration is only used for the permission check below.
  var manager = VGWebConsoleManager.Runtime;
  var administration = manager.Administration;
  // Read once per render. It only decides the visibility of the permissions column below.
  var canReadPermission = administration.CanReadPermission();

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
            // Write renders the builder's result, which is the markup plus the script that creates
            // the grid, so every option below takes effect in the browser and not on the server.
            Write(
#line 13 "E:\Talmerex\VisualGuard2019\VisualGuard-09062019\VisualGuard\Talmerex.VisualGuard.WebConsole\Areas\VGUser\Views\User\_EditUserRoles.cshtml"
 Html.DevExtreme().DataGrid<RoleGridItem>()
     .ID("userRoles")
     .ShowColumnLines(false)
     .ShowRowLines(true)
     .NoDataText(VGWebConsoleResource.NoRoles)
         .Height(100)
     .Columns(columns =>
     {
         // Kept in the row data but never shown or filterable.
         columns.AddFor(m => m.UserId)
             .AllowFiltering(false)
             .Visible(false);
         // An icon-only column: it is narrow, hidden from the column chooser, and cannot be sorted
         // or filtered, since it holds an image URL rather than text.
         columns.AddFor(m => m.RoleImageUrl)
            .Width(50)
            .Caption(VGWebConsoleResource.Type)
            .AllowFiltering(false)
            .AllowSorting(false)
            .DataType(GridColumnDataType.String)
            .ShowInColumnChooser(false)
            .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
            {
                // PushWriter sends the template's output to its own writer until PopWriter
                // restores the page writer; the two must stay paired or later page output lands in
                // the template.
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                // Builds src as imgPath + "/" + the row's RoleImageUrl, escaped in the browser by
                // "<%-".
                BeginWriteAttribute("src", " src=\"", 1419, "\"", 1446, 4);
                // imgPath is passed with isLiteral false, so it is HTML-encoded; the template
                // fragments are passed as literals. With the app at the site root, imgPath is
                // /img/WebConsole/ and src ends up as /img/WebConsole//<%- value %>.
                WriteAttributeValue("", 1425, imgPath, 1425, 8, false);
                WriteAttributeValue("", 1433, "/<%-", 1433, 4, true);
                // The " " prefix puts a space before the fragment, which lands inside the template
                // tag and so does not affect the URL the browser builds.
                WriteAttributeValue(" ", 1437, "value", 1438, 6, true);
                WriteAttributeValue(" ", 1443, "%>", 1444, 3, true);
                EndWriteAttribute();
                // An attribute with zero values renders as an empty alt="".
                BeginWriteAttribute("alt", " alt=\"", 1447, "\"", 1453, 0);
                EndWriteAttribute();
                WriteLiteral(" /></div>");
                PopWriter();
            })));
         // Shows the role name as a link to the role editor, whose target depends on the row's id,
         // shared flag and application.
         columns.AddFor(m => m.RoleName)
             .Caption(VGWebConsoleResource.Name)
             .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
             {
                 PushWriter(__razor_template_writer);
                 WriteLiteral("<a");
                 BeginWriteAttribute("href", " href=\"", 1665, "\"", 1803, 8);
                 // The href is one client template expression, GenerateUrlForRole('<EditRole
                 // url>', data.Id, data.IsSharedRole, data.ApplicationId). The EditRole URL is
                 // resolved once on the server and given to every row. "<%=" writes the result
                 // unescaped, unlike "<%-".
                 WriteAttributeValue("", 1672, "<%=", 1672, 3, true);
                 WriteAttributeValue(" ", 1675, "GenerateUrlForRole('", 1676, 21, true);
                 // Not a literal, so the server-built URL is HTML-encoded before it is placed
                 // inside the JavaScript string argument.
                 WriteAttributeValue("", 1696, Url.Action("EditRole", "Role", new { Area = "VGRole" }), 1696, 54, false);
                 WriteAttributeValue("", 1750, "',", 1750, 2, true);
                 WriteAttributeValue(" ", 1752, "data.Id,", 1753, 9, true);
                 WriteAttributeValue(" ", 1761, "data.IsSharedRole,", 1762, 19, true);
                 WriteAttributeValue(" ", 1780, "data.ApplicationId)", 1781, 20, true);
                 WriteAttributeValue(" ", 1800, "%>", 1801, 3, true);
                 EndWriteAttribute();
                 // The anchor also carries a src attribute holding the escaped role name.
                 WriteLiteral(" src=\"<%- value %>\"");
                 BeginWriteAttribute("alt", " alt=\"", 1823, "\"", 1829, 0);
                 EndWriteAttribute();
                 // The link text is the role name, escaped by "<%-" so HTML in a name shows as
                 // text.
                 WriteLiteral("><%- value %></a>");
                 PopWriter();
             })))
             .Width(300);
        // Description and Id are plain text columns using the grid's default rendering.
        columns.AddFor(m => m.Description)
             .Caption(VGWebConsoleResource.Description);
        columns.AddFor(m => m.Id)
             .Width(275)
             .Caption(VGWebConsoleResource.Id);
        // Shows the row's GrantedTo value, centred in a fixed 125-pixel column.
        columns.AddFor(m => m.GrantedTo)
            .Width(125)
            .Alignment(HorizontalAlignment.Center)
            .Caption(VGWebConsoleResource.GrantedTo);
        // A second column bound to Id. Its cell puts the role id and name into data attributes.
        // The onclick hands them to SetRoleIdForPermission before data-toggle opens
        // #viewPermissionsModal.
        columns.AddFor(m => m.Id)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .AllowFiltering(false)
            .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
            {
                PushWriter(__razor_template_writer);
                // The id and name are escaped into the data attributes by "<%-", and getAttribute
                // returns them decoded, so names with quotes reach SetRoleIdForPermission intact.
                WriteLiteral("<a href=\"#\" data-role-id=\"<%- value %>\" data-role-name=\"<%- data.RoleName %>\" onclick=\"SetRoleIdForPermission(this.getAttribute('data-role-id'), this.getAttribute('data-role-name'));\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                PopWriter();
            })))
            .Width(100)
            .Caption("Permissions")
            .Alignment(HorizontalAlignment.Center)
            .Visible(canReadPermission);
        // GroupIndex(0) makes application the only grouping. The group panel is hidden, so users
        // cannot change it.
        columns.AddFor(m => m.ApplicationName)
            .Caption(VGWebConsoleResource.Application)
            .GroupCellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
            {
                // Renders each application group header as an icon followed by the escaped group
                // value.
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                BeginWriteAttribute("src", " src=\"", 3438, "\"", 3548, 15);
                // Client template expression: the group icon src stays empty when the group has no
                // items (data.items null or length 0). Otherwise it is imgPath, a slash, then the
                // ApplicationImageUrl of the group's first row, so all rows in a group are taken
                // to share one application image.
                WriteAttributeValue("", 3444, "<%=null", 3444, 7, true);
                WriteAttributeValue(" ", 3451, "==", 3452, 3, true);
                WriteAttributeValue(" ", 3454, "data.items", 3455, 11, true);
                WriteAttributeValue(" ", 3465, "||", 3466, 3, true);
                WriteAttributeValue(" ", 3468, "data.items.length", 3469, 18, true);
                WriteAttributeValue(" ", 3486, "==", 3487, 3, true);
                WriteAttributeValue(" ", 3489, "0", 3490, 2, true);
                WriteAttributeValue(" ", 3491, "?", 3492, 2, true);
                WriteAttributeValue(" ", 3493, "''", 3494, 3, true);
                WriteAttributeValue(" ", 3496, ":", 3497, 2, true);
                WriteAttributeValue(" ", 3498, "'", 3499, 2, true);
                // imgPath is encoded and placed inside a single-quoted JavaScript string within
                // the client expression.
                WriteAttributeValue("", 3500, imgPath, 3500, 8, false);
                WriteAttributeValue("", 3508, "/'", 3508, 2, true);
                WriteAttributeValue(" ", 3510, "+", 3511, 2, true);
                // For a group with rows and the app at the site root, the expression is
                // '/img/WebConsole//' + data.items[0].ApplicationImageUrl; an empty group gives
                // src="".
                WriteAttributeValue(" ", 3512, "data.items[0].ApplicationImageUrl%>", 3513, 36, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 3549, "\"", 3555, 0);
                EndWriteAttribute();
                // The group caption is the application name, escaped by "<%-".
                WriteLiteral(" /><%- value %></div>");
                PopWriter();
            })))
            .GroupIndex(0)
            .AutoExpandGroup(true);

    })
     .AllowColumnReordering(true)
     .Grouping(grouping =>
     {
         // This is the grid-wide expand default; the application column sets AutoExpandGroup(true)
         // for its own grouping.
         grouping.AutoExpandAll(false);
     })
     .SearchPanel(searchPanel =>
     {
         // Because remote filtering is off, searching runs over the rows already in the browser.
         searchPanel.Visible(true);
     })
     .GroupPanel(groupPanel =>
     {
         groupPanel.Visible(false);
     })
     .Paging(paging =>
     {
         // With paging off and virtual scrolling, the grid holds all loaded rows client-side.
         paging.Enabled(false);
     })
     .Scrolling(scrolling => scrolling.Mode(GridScrollingMode.Virtual))
     .RemoteOperations(operation =>
     {
         // All three are off, so GetUserAllRoles is called with the user id and its whole result
         // is sorted, filtered and scrolled on the client, with rows keyed by Id.
         operation.Paging(false);
         operation.Sorting(false);
         operation.Filtering(false);
     })
     .DataSource(d => d.Mvc()
                       .Controller("UserEndPoint")
                       .LoadAction("GetUserAllRoles")
                       .Key("Id")
                       .LoadParams(new { id = Model})
     )
);

#line default
#line hidden
            // Separates the grid markup from the modal partial that follows.
            WriteLiteral("\r\n\r\n");
            // Renders the _VGGrantRevokeRolesModal partial after the grid. Begin must be paired
            // with the End below, or the tag helper scope stack is left unbalanced.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "74c2830dad2b2905ba12efa61beac9fe5b356f4312696", async() => {
            }
            );
            // The helper is added to the context so the runner below executes it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            // Name selects the _VGGrantRevokeRolesModal partial view.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
            // Recording the attribute on the context lets it be seen by the output that is written
            // afterwards.
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Running the helper renders the named partial into the context's Output.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // Content is produced only if the partial tag helper has not already set it.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                // The child content lambda above is empty, so this only runs when the partial has
                // not already set content.
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the partial's rendered output into the page after the grid.
            Write(__tagHelperExecutionContext.Output);
            // End closes the scope opened by Begin and restores the previous execution context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
