/*
 * Renders a DevExtreme TreeList of groups for the Guid model, loading rows from the GroupEndPoint
 * controller's GetHierarchyData action with the model passed as id. Rows are linked into a tree by
 * TreeNodeId and TopLevelGroupId. The Name column uses a client-side template that joins the
 * server-resolved image folder with each row's ImageUrl. The framework sets the injected
 * properties at the end before ExecuteAsync runs, and ExecuteAsync uses Url and Html.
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
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Talmerex.VisualGuard.WebConsole.Resources;
    using Talmerex.VisualGuard.WebConsole.Models.Group;
    using DevExtreme.AspNet.Mvc;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"53d65ff16abf135999b74dd5472850b31781d769", @"/Views/Shared/_GroupHierarchyDataGrid.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5a371fe85eaebda8083b9169b9642a6e1d98ac8b", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared__GroupHierarchyDataGrid : Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Guid>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Resolved once per render and captured by the Name cell template below, so every
            // row's image path starts from the same folder.
            var imgPath = Url.Content("~/img/WebConsole/");
            WriteLiteral("\r\n");
            // KeyExpr matches the data source Key so the grid and the loader identify rows alike;
            // rows whose TopLevelGroupId equals the RootValue string (Guid.Empty) are shown at the
            // top level.
            Write(Html.DevExtreme().TreeList<GroupModel>()
                .ID("GroupHierarchyTreeList")
                .DataSource(d => d.Mvc()
                    .Controller("GroupEndPoint")
                    .LoadAction("GetHierarchyData").Key("TreeNodeId")
                    .LoadParams(new { id = Model }))
                .KeyExpr("TreeNodeId")
                .ParentIdExpr("TopLevelGroupId")
                .NoDataText(VGWebConsoleResource.NoGroups)
                .RemoteOperations(operation =>
                {
                    // Sorting stays in the browser on the loaded rows, while filtering is sent to
                    // the server with each load.
                    operation.Sorting(false);
                    operation.Filtering(true);
                })
                .AutoExpandAll(true).Scrolling(scrolling => { scrolling.Mode(TreeListScrollingMode.Standard); })
                .Columns(columns =>
                {
                    columns.Add().DataField("GroupName")
                    .Caption(VGWebConsoleResource.Name)
                    .Width(200)
                    .CellTemplate(new RazorBlock(item => new HelperResult(async __razor_template_writer =>
                    {
                        // The template output must go to the template writer, and PopWriter must
                        // follow or later page output would land inside the cell template.
                        PushWriter(__razor_template_writer);
                        WriteLiteral("\r\n                            <img");
                        BeginWriteAttribute("src", " src=\"", 1454, "\"", 1487, 2);
                        WriteAttributeValue("", 1460, imgPath, 1460, 8, false);
                        // The <%= %> and <%- %> markers are written literally and filled in per
                        // row by the client template engine, with <%- %> HTML-encoding the value.
                        WriteAttributeValue("", 1468, "/<%=data.ImageUrl%>", 1468, 19, true);
                        EndWriteAttribute();
                        WriteLiteral(" />\r\n                            <span><%- data.Name %></span>\r\n                        ");
                        PopWriter();
                    })));

                    // Typed as string so filtering treats Description as text.
                    columns.Add().DataField("Description").Caption(VGWebConsoleResource.Description).DataType(GridColumnDataType.String);

                    // Bound through the model expression rather than a field string; it cannot be
                    // hidden through the column chooser, sorted or filtered.
                    columns.AddFor(m => m.RepositoryId)
                    .ShowInColumnChooser(false)
                    .AllowSorting(false)
                    .AllowFiltering(false)
                    .DataType(GridColumnDataType.String)
                    .Width(200)
                    .Caption("Id")
                    .Visible(true);
                })
                .ShowRowLines(true)
                .RowAlternationEnabled(true)
                .Scrolling(s => { s.Mode(TreeListScrollingMode.Standard); })
                .LoadPanel(p => { p.Enabled(true); })
                .RootValue(Guid.Empty.ToString()) // for initial loading
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by the framework through property injection before ExecuteAsync, and private setters
        /// keep them fixed for the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Talmerex.VisualGuard.WebConsole.Models.SmartSettings Settings { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Guid> Html { get; private set; }
    }
}
#pragma warning restore 1591
