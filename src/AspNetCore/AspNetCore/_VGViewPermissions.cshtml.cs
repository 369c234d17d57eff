/*
 * Renders a DevExtreme grid that lists the permissions of one entity, grouped by application. The
 * grid fetches its rows from an MVC load action whose area, controller, action, key and entityId
 * all come from the VGPermissionViewModel. The column values are filled in the browser, since the
 * cell templates are client-side markup. Output goes to the page except inside each template,
 * where PushWriter and PopWriter redirect it. Context-menu and content-ready behaviour come from
 * JavaScript functions named only by string, so the hosting page must define them.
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
    using Talmerex.VisualGuard.WebConsole;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using DevExtreme.AspNet.Mvc;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e540eb3567dfaaec8cfa85f60c7e2d47845dfa12", @"/Views/Shared/_VGViewPermissions.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__VGViewPermissions : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.VGPermissionViewModel>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Model is dereferenced for column visibility and the data source, so this view always
        /// needs a non-null VGPermissionViewModel.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Url.Content turns the app-relative path into one that works when the app runs under
            // a virtual directory.
            string imgPath = Url.Content("~/img/WebConsole/");
            WriteLiteral("\r\n");
            Write(Html.DevExtreme().DataGrid<PermissionGridItem>()
                .ID("entityPermissions")
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoPermissions)
                .Export(exp => {
                    // Export is off, so the file name takes effect only if export is enabled.
                    exp.Enabled(false);
                    exp.FileName("VGPermissions");
                })
                .Columns(columns => {
                    // The column stays hidden. The link template still reads EntityId from the row
                    // data, so the load action must return it.
                    columns.AddFor(m => m.EntityId).AllowFiltering(false).Visible(false);
                    // The <%= %> parts are client-side template markup that the grid fills in per
                    // row in the browser. Only imgPath is resolved on the server, so
                    // PermissionImageUrl must be a path relative to the WebConsole image folder.
                    columns.AddFor(m => m.PermissionImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).AllowExporting(false).CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                        // PushWriter sends the following writes into the template's own writer, so
                        // the img markup becomes the cell template body and is not written into
                        // the page. It must pair with the PopWriter below, or later page output
                        // would go into the template.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The last argument, 4, is the number of value parts written before
                        // EndWriteAttribute. Each part after the first adds its leading space, so
                        // the literals join into "<%= value %>" after imgPath.
                        BeginWriteAttribute("src", " src=\"", 969, "\"", 996, 4);
                        // The false flag HTML-encodes imgPath. The true flags on the literal parts
                        // write the template delimiters unchanged, so the grid can still parse
                        // them.
                        WriteAttributeValue("", 975, imgPath, 975, 8, false);
                        WriteAttributeValue("", 983, "/<%=", 983, 4, true);
                        WriteAttributeValue(" ", 987, "value", 988, 6, true);
                        WriteAttributeValue(" ", 993, "%>", 994, 3, true);
                        EndWriteAttribute();
                        // A count of zero gives an empty alt attribute, since the image is
                        // decorative next to the permission name.
                        BeginWriteAttribute("alt", " alt=\"", 997, "\"", 1003, 0);
                        EndWriteAttribute();
                        WriteLiteral(" /></div>");
                        PopWriter();
                    })));
                    columns.AddFor(m => m.PermissionName).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name).Width(250);
                    // HidingPriority(0) puts Description in the grid's adaptive hiding. It is
                    // dropped first when the grid is too narrow for its columns.
                    columns.AddFor(m => m.Description).HidingPriority(0).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Description);
                    // Visibility is decided once on the server from the model. Changing
                    // CanViewGrantedToColumn takes effect only when the view is rendered again.
                    columns.AddFor(m => m.GrantedTo).Width(200).Visible(Model.CanViewGrantedToColumn).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GrantedTo);
                    // The Id column shows a link icon, not the Id itself. Sorting and filtering
                    // are turned off because the cell has no readable value.
                    columns.AddFor(m => m.Id).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).DataType(GridColumnDataType.String).CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                        PushWriter(__razor_template_writer);
                        // The row's Id, EntityId, AuditInformationType and EntityName are placed
                        // in HTML-encoded data attributes and read from there as JavaScript
                        // arguments. The modal named by
                        // data-target opens on click, and SetPermissionComingFromParameter must be
                        // defined on the hosting page.
                        WriteLiteral("<a href=\"#\" data-toggle=\"modal\" data-target=\"#permissionComingFromModal\" data-id=\"<%- data.Id %>\" data-entity-id=\"<%- data.EntityId %>\" data-audit-type=\"<%- data.AuditInformationType %>\" data-entity-name=\"<%- data.EntityName %>\" onclick=\"SetPermissionComingFromParameter(this.getAttribute('data-id'), this.getAttribute('data-entity-id'), this.getAttribute('data-audit-type'), this.getAttribute('data-entity-name'));\"> <i class=\"fal fa-project-diagram\"></i></a>");
                        // PopWriter restores the page writer, so the grid helper's remaining
                        // output is written to the page again.
                        PopWriter();
                    }))).Width(125).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ComingFrom).Alignment(HorizontalAlignment.Center).AllowExporting(false).Visible(true);
                    // GroupIndex(0) groups rows by application, so this template draws one header
                    // per application. The icon comes from the group's first row. If the group has
                    // no items, the src is empty.
                    columns.AddFor(m => m.ApplicationName).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Application).AutoExpandGroup(true).Visible(Model.CanViewApplicationColumn).GroupCellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                        PushWriter(__razor_template_writer);
                        WriteLiteral("<div><img");
                        // The 15 parts join into a client expression that yields an empty src when
                        // the group has no items. Otherwise it yields imgPath inside quotes plus
                        // data.items[0].ApplicationImageUrl. imgPath lands inside a JavaScript
                        // string literal, so a quote in the path would break the template.
                        BeginWriteAttribute("src", " src=\"", 2517, "\"", 2626, 15);
                        WriteAttributeValue("", 2523, "<%=null", 2523, 7, true);
                        WriteAttributeValue(" ", 2530, "==", 2531, 3, true);
                        WriteAttributeValue(" ", 2533, "data.items", 2534, 11, true);
                        WriteAttributeValue(" ", 2544, "||", 2545, 3, true);
                        WriteAttributeValue(" ", 2547, "data.items.length", 2548, 18, true);
                        WriteAttributeValue(" ", 2565, "==", 2566, 3, true);
                        WriteAttributeValue(" ", 2568, "0", 2569, 2, true);
                        WriteAttributeValue(" ", 2570, "?", 2571, 2, true);
                        WriteAttributeValue(" ", 2572, "''", 2573, 3, true);
                        WriteAttributeValue(" ", 2575, ":", 2576, 2, true);
                        WriteAttributeValue(" ", 2577, "'", 2578, 2, true);
                        WriteAttributeValue("", 2579, imgPath, 2579, 8, false);
                        WriteAttributeValue("", 2587, "'", 2587, 1, true);
                        WriteAttributeValue(" ", 2588, "+", 2589, 2, true);
                        WriteAttributeValue(" ", 2590, "data.items[0].ApplicationImageUrl%>", 2591, 36, true);
                        EndWriteAttribute();
                        BeginWriteAttribute("alt", " alt=\"", 2627, "\"", 2633, 0);
                        EndWriteAttribute();
                        // "<%- value %>" writes the group's application name with HTML escaping,
                        // unlike the "<%=" form used for the image paths.
                        WriteLiteral(" /><%- value %></div>");
                        PopWriter();
                    }))).GroupIndex(0);
                })
                .AllowColumnReordering(true)
                .Grouping(grouping => {
                    // The application column's own AutoExpandGroup setting is configured
                    // separately from this grid-wide default.
                    grouping.AutoExpandAll(false);
                }).FilterRow(f => {
                    // The filter row and header filter work on rows already in the browser.
                    // RemoteOperations(false) keeps filtering, sorting and grouping on the client.
                    f.Visible(true);
                }).HeaderFilter(h => {
                    h.Visible(true);
                })
                .SearchPanel(searchPanel => {
                    searchPanel.Visible(false);
                })
                .GroupPanel(groupPanel => {
                    groupPanel.Visible(false);
                })
                .Paging(paging => {
                    // With paging off and remote operations off, the load action must return every
                    // permission for the entity in one response, and the grid renders them all.
                    paging.Enabled(false);
                })
                .RemoteOperations(false)
                .LoadPanel(l => {
                    // The load panel covers the grid while the single load request is pending.
                    l.Enabled(true);
                })
                .DataSource(d => d.Mvc()
                    .Area(Model.AreaName)
                    .Controller(Model.ControllerName)
                    .LoadAction(Model.ActionName)
                    .Key(Model.KeyName)
                    .LoadParams(new { entityId = Model.EntityId })
                )
                .OnContextMenuPreparing("ContextMenuForPermission_Preparing")
                .OnContentReady("OnEntityPermissionsContentReady")
            );
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each property marked with this attribute is set by the framework from dependency
        /// injection before ExecuteAsync runs. A null here means the service was not registered.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url resolves imgPath at the start of ExecuteAsync, so it must be available before any
        /// column template is built.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to the view model. DevExtreme() is called on it to start the DataGrid
        /// builder, whose lambdas read Model while the grid is rendered.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.VGPermissionViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
