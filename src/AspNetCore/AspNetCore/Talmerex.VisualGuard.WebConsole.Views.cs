/*
 * Renders a DevExtreme data grid that lets users view and batch-edit PowerServer security flags
 * (create, read, update, delete, execute) for named components, together with the client script
 * that saves those edits. Rows are loaded from the PermissionEndPoint controller's
 * GetPowerServerSecurityData action using the page model's ApplicationId and RepositoryId. The
 * grid's own save is cancelled, and changes are instead posted to UpdatePowerServerSecurityData
 * with the same two ids. The script function names given to the grid's event options must match
 * the functions written into the script block below. Editing a flag on a row whose ComponentType
 * is "_TABLE" also passes the change on to updateDependentRows.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "C:\Users\devuser\source\repos\VisualGuard_Family\VGDotNet_Console\WebConsole\Areas\VGApplication\Views\Permission\_PowerServerSecurityPartial.cshtml"
    using System;
    using DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Talmerex.VisualGuard.WebConsole.Models.Permission;
    using Talmerex.VisualGuard.WebConsole.Resources;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"dbf10b4355e65005223e6a3ba07280df6ce2cc56", @"/Areas/VGApplication/Views/Permission/_PowerServerSecurityPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Permission__PowerServerSecurityPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Permission.PermissionModel>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in one fixed sequence: the grid markup, then the script text, with
        /// server values spliced in at three points. Nothing inside is awaited, which is why
        /// warning 1998 is suppressed around it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            Write(
            #nullable restore
#line (1,4)-(90,1) 1 "C:\Users\devuser\source\repos\VisualGuard_Family\VGDotNet_Console\WebConsole\Areas\VGApplication\Views\Permission\_PowerServerSecurityPartial.cshtml"
Html.DevExtreme().DataGrid<PowerServerSecurityModel>()
        .ID("PowerServerSecurityGrid")
        
        .DataSource(
            d => d.WebApi()
                .Area("VGApplication")
                .Controller("PermissionEndPoint")
                .LoadAction("GetPowerServerSecurityData")
                .Key("Name")
                .LoadParams(new { appId = Model.ApplicationId, permissionId = Model.RepositoryId })
        )
        .NoDataText("No DATA")
        .Height(500)
        .RowAlternationEnabled(true)
        .RemoteOperations(true)
        .RemoteOperations(operation =>
        {
            // These three operations run in the browser, so the load action is not asked to page,
            // sort or filter the rows.
            operation.Paging(false);
            operation.Sorting(false);
            operation.Filtering(false);
        })
        .Paging(paging =>
        {
            paging.PageSize(10);
            // With paging disabled, the page size of 10 is not applied, and every loaded row is
            // scrolled within the 500-pixel grid.
            paging.Enabled(false);
        })
        .Sorting(sorting =>
        {
            // Only one column can be sorted at a time, and sorting happens on the client because
            // remote sorting is off above.
            sorting.Mode(GridSortingMode.Single);
        })
        .Editing(e =>
        {
            // In batch mode, clicked cells collect pending changes in the grid. These changes
            // reach the server only through the onSaving handler in the script.
            e.Mode(GridEditMode.Batch);
            e.AllowUpdating(true);
            e.StartEditAction(GridStartEditAction.Click);
        })
        .Scrolling(s =>
        {
            s.Mode(GridScrollingMode.Standard);
        })
        .Columns(columns =>
        {
            // Grouping on ComponentType at index 0 shows component types as collapsible group
            // rows. This is also the field that onEditorPreparing tests for "_TABLE".
            columns.AddFor(m => m.ComponentType)
            .GroupIndex(0);
            // Name is the data-source key, so editing is off here. Each saved change and each
            // updateDependentRows call identifies its row by this value.
            columns.AddFor(m => m.Name)
                   .Caption(VGWebConsoleResource.Name)
                   .AllowFiltering(true)
                   .AllowSorting(true)
                   .Width(250)
                   .AllowEditing(false)
                   .AllowFiltering(true)
                   .DataType(GridColumnDataType.String);
            // Each permission column follows the same pattern: a boolean cell editor plus a header
            // holding the caption and a checkbox. The checkbox passes this column's field name to
            // PSToggleSelection.
            columns.AddFor(m => m.CanCreate)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .AllowEditing(true)
                   .HeaderCellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                   {
                       // The template's markup goes to the template writer pushed here. The
                       // matching PopWriter must run afterwards, or the rest of the page would be
                       // written into the header cell.
                       PushWriter(__razor_template_writer);
                       WriteLiteral("\r\n                                       CanCreate<br />");
                       Write(Html.DevExtreme().CheckBox()
                           .OnValueChanged("function(e) { PSToggleSelection(e, 'CanCreate'); }")
                           .Hint("Select All"));
                       WriteLiteral("\r\n                                       ");
                       PopWriter();
                   })))
                   .DataType(GridColumnDataType.Boolean);
            // Same header layout as CanCreate, with the field name 'CanRead' passed to
            // PSToggleSelection so the header checkbox acts on this column.
            columns.AddFor(m => m.CanRead)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .HeaderCellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                   {
                       PushWriter(__razor_template_writer);
                       WriteLiteral("\r\n                                       CanRead<br />");
                       Write(Html.DevExtreme().CheckBox()
                           .OnValueChanged("function(e) { PSToggleSelection(e, 'CanRead'); }")
                           .Hint("Select All"));
                       WriteLiteral("\r\n                                       ");
                       PopWriter();
                   })))
                   .DataType(GridColumnDataType.Boolean);
            // Same header layout, with 'CanUpdate' as the field name passed to PSToggleSelection.
            columns.AddFor(m => m.CanUpdate)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .HeaderCellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                   {
                       PushWriter(__razor_template_writer);
                       WriteLiteral("\r\n                                       CanUpdate<br />");
                       Write(Html.DevExtreme().CheckBox()
                           .OnValueChanged("function(e) { PSToggleSelection(e, 'CanUpdate'); }")
                           .Hint("Select All"));
                       WriteLiteral("\r\n                                       ");
                       PopWriter();
                   })))
                   .DataType(GridColumnDataType.Boolean);
            // Same header layout, with 'CanDelete' as the field name passed to PSToggleSelection.
            columns.AddFor(m => m.CanDelete)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .HeaderCellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                   {
                       PushWriter(__razor_template_writer);
                       WriteLiteral("\r\n                                       CanDelete<br />");
                       Write(Html.DevExtreme().CheckBox()
                           .OnValueChanged("function(e) { PSToggleSelection(e, 'CanDelete'); }")
                           .Hint("Select All"));
                       WriteLiteral("\r\n                                       ");
                       PopWriter();
                   })))
                   .DataType(GridColumnDataType.Boolean);
            // Same header layout, with 'CanExecute' as the field name passed to PSToggleSelection.
            columns.AddFor(m => m.CanExecute)
                   .AllowFiltering(false)
                   .AllowSorting(false)
                   .HeaderCellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                   {
                       PushWriter(__razor_template_writer);
                       WriteLiteral("\r\n                                       CanExecute<br />");
                       Write(Html.DevExtreme().CheckBox()
                           .OnValueChanged("function(e) { PSToggleSelection(e, 'CanExecute'); }")
                           .Hint("Select All"));
                       WriteLiteral("\r\n                                       ");
                       PopWriter();
                   })))
                   .DataType(GridColumnDataType.Boolean);
        })
        .HeaderFilter(f => f.Visible(false))
        .FilterPanel(f => f.Visible(false))
        .FilterRow(f => f.Visible(true))
        .ShowBorders(true)
        .OnRowPrepared("OnDataGridRowPrepared")
        .OnToolbarPreparing("onPowerServerToolbarPreparing")
        .OnSaving("onSaving")
        .OnEditorPreparing("onEditorPreparing")

#line default
#line hidden
#nullable disable
            );
            // The toolbar handler hides the grid's built-in save and revert buttons. onSaving sets
            // e.cancel so the grid never applies its own save, and then builds the update URL in
            // pieces.
            WriteLiteral(@"

<script>
    function onPowerServerToolbarPreparing(e) {
        var toolbarItems = e.toolbarOptions.items;
        $.each(toolbarItems, function (_, item) {
            if (item.name == ""saveButton"" || item.name == ""revertButton"") {
                item.visible = false;
            }
        });
    }

    function onSaving(e) {
        e.cancel = true;
        let url = '");
            // The route URL for the update action is resolved on the server, and the query string
            // is appended as literal text. For example, RepositoryId 5 and ApplicationId 3 give
            // "...?permissionId=5&appId=3".
            Write(
            #nullable restore
#line (92,18)-(92,97) 2 "C:\Users\devuser\source\repos\VisualGuard_Family\VGDotNet_Console\WebConsole\Areas\VGApplication\Views\Permission\_PowerServerSecurityPartial.cshtml"
Url.RouteUrl(new { Action = "UpdatePowerServerSecurityData", Controller = "PermissionEndPoint" })

#line default
#line hidden
#nullable disable
            );
            // As with the load parameters, permissionId carries the model's RepositoryId, not a
            // separate permission value.
            WriteLiteral("\' + \'?permissionId=");
            Write(
            #nullable restore
#line (92,156)-(92,186) 2 "C:\Users\devuser\source\repos\VisualGuard_Family\VGDotNet_Console\WebConsole\Areas\VGApplication\Views\Permission\_PowerServerSecurityPartial.cshtml"
Model.RepositoryId

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("&appId=");
            Write(
            #nullable restore
#line (92,198)-(92,223) 2 "C:\Users\devuser\source\repos\VisualGuard_Family\VGDotNet_Console\WebConsole\Areas\VGApplication\Views\Permission\_PowerServerSecurityPartial.cshtml"
Model.ApplicationId

#line default
#line hidden
#nullable disable
            );
            // When the change list is empty, no request is sent and e.promise stays unset. After a
            // successful batch post, the page is reloaded only when no element with id
            // deletePermissionExtension exists, meaning its jQuery length is 0.
            WriteLiteral(@"';
        if (e.changes.length) {
            e.promise = sendBatchRequest(url, e.changes).done(() => {
                SuccessAlert('PowerServer Security updated!', 2000, null, 1000);
                if (0 === $(""#deletePermissionExtension"").length) {
                    RefreshPage();
                }
                //e.component.refresh(true).done(() => {
                //    e.component.cancelEditData();
                //});
            });
        }
    }

    function onEditorPreparing(e) {
        if (e.dataField === ""CanCreate"" || e.dataField === ""CanRead"" || e.dataField === ""CanUpdate"" || e.dataField === ""CanDelete"" || e.dataField === ""CanExecute"") {
            if (e.row.data.ComponentType === ""_TABLE"") {
                const defaultValueChangeHandler = e.editorOptions.onValueChanged;
                e.editorOptions.onValueChanged = function (args) { // Override the default handler
                    defaultValueChangeHandler(args);
                    updateDependentRows(");
            // The wrapped handler first runs the grid's default value change and then passes the
            // row key (the Name), the edited field and the new boolean to updateDependentRows.
            // This happens only for "_TABLE" rows.
            WriteLiteral("e.row.key, e.dataField, args.value);\r\n                }\r\n            }\r\n        }\r\n    }\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by injection before the page runs. Url resolves the update
        /// route, and Html supplies the DevExtreme builders used in ExecuteAsync.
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
