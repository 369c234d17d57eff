/*
 * Renders a DevExtreme data grid of components for the application in the model, with one
 * permission column per mapped table. Rows come from the GetMappedPBData Web API action of the
 * ApplicationEndPoint controller in the VGApplication area, which receives Model.ApplicationId as
 * appId. Name and Description are fixed read-only columns; each table column shows a multi-select
 * of the five letters C, R, U, D and X. Edits are batched and start on a click, and the grid's
 * client events are bound to JavaScript functions by name, one of which the page's inline script
 * defines.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Talmerex.VisualGuard.Security.WebForm.Core;
    using Talmerex.VisualGuard.WebConsole.Models.Application;
    using global::DevExtreme.AspNet.Data;
    using global::DevExtreme.AspNet.Mvc;
    using global::DevExtreme.AspNet.Mvc.Builders;

    /// <summary>
    /// Each checksum pairs a source path with its SHA-256, so a change to this partial or to the
    /// shared imports it uses can be detected.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"fab3e9145cce57834f6fb86a4a226d070d7dcfba457cd0f52e4bc92461bc4ee0", @"/Areas/VGApplication/Views/Settings/PowerBuilder/_MapPBComponentsGridViewPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"4bd7f0c8657f43359ddb5e84ae3dc7d7954160210f3d5621dd57a9e5b17ee9ce", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGApplication/Views/Settings/PowerBuilder/_MapPBComponentsGridViewPartial" +
    ".cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGApplication_Views_Settings_PowerBuilder__MapPBComponentsGridViewPartial : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Application.MapPBTablesModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body in order: two line breaks, the grid built from the model, then the
        /// toolbar script, so the handler exists on the page that references it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
// Key("Name") makes Name the row identity for batch edits. The second RemoteOperations call sets
// paging, sorting and filtering to non-remote, so they run in the browser on loaded rows. Paging
// is disabled, so the page size of 10 does not split rows into pages, and rows scroll virtually
// instead.
Write(Html.DevExtreme().DataGrid<MapPBComponentsModel>()
    .ID("PowerServerSecurityGrid")
    .DataSource(d => d.WebApi().Area("VGApplication").Controller("ApplicationEndPoint").LoadAction("GetMappedPBData").Key("Name").LoadParams(new { appId = Model.ApplicationId}))
    .NoDataText("No components found for mapping")
    .RowAlternationEnabled(true)
    .RemoteOperations(true)    
    .RemoteOperations(operation => { operation.Paging(false); operation.Sorting(false); operation.Filtering(false); })
    .Paging(paging => { paging.PageSize(10); paging.Enabled(false); })    
    .Sorting(sorting => { sorting.Mode(GridSortingMode.Single); })
    .Editing(e => { e.Mode(GridEditMode.Batch); e.AllowUpdating(true); e.StartEditAction(GridStartEditAction.Click);})    
    .Scrolling(s => s.Mode(GridScrollingMode.Virtual))   
    .Columns(columns=> {
        // Name and Description are display-only, with AllowEditing(false), so the editable cells
        // in a row are only the table columns added below.
        columns.AddFor(m => m.Name).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name).AllowFiltering(true).AllowSorting(true).AllowEditing(false).AllowFiltering(true).DataType(GridColumnDataType.String);
        columns.AddFor(m => m.Description).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Description).AllowFiltering(true).AllowSorting(true).AllowEditing(false).AllowFiltering(true).DataType(GridColumnDataType.String);
        // Adds one column per mapped table, in list order; with three tables the grid has five
        // columns, with none it has just Name and Description, and a null MappedTables throws when
        // the loop starts.
        foreach (var entity in Model.MappedTables)
        {
            // The column has no data field and its template never reads item, so every cell
            // renders the same five options with none preselected, captioned by the table name and
            // 100 pixels wide.
            columns.Add()
            .CellTemplate(new RazorBlock(item => new HelperResult(async writer =>
            {
                // Redirects WriteLiteral into the cell template's writer so the select markup
                // becomes cell content rather than page output; PopWriter must follow or later
                // output lands in the wrong writer.
                PushWriter(writer);
                // The vgMultiSelect class and multiple attribute let one cell hold several letters
                // at once, each option titled with the right it stands for.
                WriteLiteral("\r\n                                                    <select class=\"vgMultiSelect\" multiple=\"multiple\">\r\n");
                WriteLiteral("                                                        <option value=\"C\" title=\"CanCreate\">C</option>\r\n");
                WriteLiteral("                                                        <option value=\"R\" title=\"CanRead\">R</option>\r\n");
                WriteLiteral("                                                        <option value=\"U\" title=\"CanUpdate\">U</option>\r\n");
                WriteLiteral("                                                        <option value=\"D\" title=\"CanDelete\">D</option>\r\n");
                WriteLiteral("                                                        <option value=\"X\" title=\"CanExecute\">X</option>\r\n");
                WriteLiteral("                                                    </select>\r\n                                                 ");
                PopWriter();
            })))            
            .Caption(entity.TableName)
            .Width(100);
        }
     }).HeaderFilter(f => f.Visible(false))
     .FilterPanel(f => f.Visible(false))
     .FilterRow(f => f.Visible(true))
     .ShowBorders(true)
     .OnRowPrepared("OnMapPBComponentDataGridRowPrepared")
     .OnContentReady("OnMapPBComponentContentReady")
     .OnToolbarPreparing("onMapPBTableToolbarPreparing")
     .OnSaving("onMapPBTableSaving")
     .OnOptionChanged("OnGridOptionChanged")
    );
            // Hides the grid's built-in save and revert toolbar buttons by name, so batch changes
            // are not saved or discarded through those two buttons.
            WriteLiteral(" \r\n\r\n<script>\r\n    function onMapPBTableToolbarPreparing(e) {\r\n        var toolbarItems = e.toolbarOptions.items;\r\n        $.each(toolbarItems, function (_, item) {\r\n            if (item.name == \"saveButton\" || item.name == \"revertButton\") {\r\n                item.visible = false;\r\n            }\r\n        });\r\n    }\r\n</script>");
        }
        #pragma warning restore 1998

/// <summary>
/// Returns a DevExtreme checkbox builder checked according to value and labelled with label; the
/// markup appears only once the builder is written to the output.
/// </summary>
public DevExtreme.AspNet.Mvc.Builders.CheckBoxBuilder GetGridTemplate(string label, bool value)
{
    return Html.DevExtreme().CheckBox()
    .Value(value)
    .Text(label); 
}

        /// <summary>
        /// Each injected property is set by view activation before ExecuteAsync runs; default! only
        /// stops nullability warnings and gives no value of its own.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Typed to MapPBTablesModel, which lets Html.DevExtreme() build the grid and lets the page
        /// read Model.ApplicationId and Model.MappedTables.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Application.MapPBTablesModel> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
