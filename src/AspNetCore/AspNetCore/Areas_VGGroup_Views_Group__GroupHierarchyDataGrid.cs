/*
 * Renders a hierarchical tree of groups for the Guid passed as the page model, using a DevExtreme
 * TreeList whose rows are fetched from the GetHierarchyData action of the GroupEndPoint controller
 * in the VGGroup area. The model Guid travels to the server as the treenodeId load parameter, and
 * the returned GroupModel rows are nested on the client by matching each row's TopLevelGroupId to
 * another row's TreeNodeId. Rows whose parent equals the empty-Guid string become roots. Filtering
 * is done on the server, sorting on the client, and every node starts expanded.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"
    using DevExtreme.AspNet.Mvc;

    #line default
    #line hidden
    #nullable restore
    #line 1 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Controllers;

    #line default
    #line hidden
    #nullable restore
    #line 2 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    #line 3 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models.Group;

    #line default
    #line hidden
    #nullable restore
    #line 4 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    #line 5 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Resources;

    #line default
    #line hidden
    #nullable restore
    #line 6 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    #line 7 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    #line 8 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"
    using Talmerex.VisualGuard.WebConsole.Models;

    #line default
    #line hidden
    #nullable restore
    #line 9 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    #line 10 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\_ViewImports.cshtml"

    #line default
    #line hidden
    #nullable restore
    /// <summary>
    /// Records SHA1 checksums of the view source and its imports file that this class is built
    /// from.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"610af8b5a4d7811413874d3732b588b968999f2b", @"/Areas/VGGroup/Views/Group/_GroupHierarchyDataGrid.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGGroup/Views/_ViewImports.cshtml")]
    public class Areas_VGGroup_Views_Group__GroupHierarchyDataGrid : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Guid>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output in source order; the injected Url and Html properties must
        /// already be set before this runs.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 4 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\Group\_GroupHierarchyDataGrid.cshtml"
   

    // Resolves the app-relative image folder against the application's base path so image links
    // still work when the site is hosted under a sub-path.
    var imgPath = Url.Content("~/img/WebConsole/");

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 9 "D:\VS\Release_4.1_Win10\WebConsole\Utilities_Console_WebConsole\WebConsole.Webapp\Areas\VGGroup\Views\Group\_GroupHierarchyDataGrid.cshtml"
// The whole widget configuration is built as one fluent chain and written to the page in a single
// Write call.
Write(Html.DevExtreme().TreeList<GroupModel>()
    .ID("GroupHierarchyTreeList")
    .DataSource(d => d.Mvc()
        .Area("VGGroup")
        .Controller("GroupEndPoint")
        .LoadAction("GetHierarchyData")
        .Key("TreeNodeId")
        .LoadParams(new { treenodeId = Model })
    )
    .KeyExpr("TreeNodeId")
    .ParentIdExpr("TopLevelGroupId")
    .NoDataText(VGWebConsoleResource.NoGroups)

    .RemoteOperations(operation => {
        // Sorting stays on the client while filtering criteria are sent with the load request to
        // GetHierarchyData.
        operation.Sorting(false);
        operation.Filtering(true);
    })
    .AutoExpandAll(true)
    .Scrolling(scrolling => {
        // Standard mode renders the loaded rows in one scrollable area instead of loading them
        // page by page.
        scrolling.Mode(TreeListScrollingMode.Standard);
    })
    .Columns(columns => {
        // The Name column shows an icon plus text through a client-side template, so the
        // placeholders inside it are filled per row in the browser, not on the server.
        columns.Add()
            .DataField("GroupName")
            .Caption(VGWebConsoleResource.Name)
            .Width(200)
            .CellTemplate(new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                // Output is redirected into the template writer so this markup becomes the cell
                // template instead of going straight into the page; PopWriter below must always
                // restore the page writer.
                PushWriter(__razor_template_writer);
                WriteLiteral("\r\n                            <img");
                // The src attribute is assembled from two parts: the resolved folder path, which
                // is HTML-encoded, and a literal client placeholder that the grid replaces with
                // each row's ImageUrl.
                BeginWriteAttribute("src", " src=\"", 1339, "\"", 1372, 2);
                WriteAttributeValue("", 1345, imgPath, 1345, 8, false);
                WriteAttributeValue("", 1353, "/<%=data.ImageUrl%>", 1353, 19, true);
                EndWriteAttribute();
                // The span text comes from the row's Name field on the client.
                WriteLiteral(" />\r\n                            <span><%- data.Name %></span>\r\n                        ");
                PopWriter();
            })));

        // Description is shown as plain string data with no custom template.
        columns.Add()
            .DataField("Description")
            .Caption(VGWebConsoleResource.Description)
            .DataType(GridColumnDataType.String);

        // RepositoryId is bound through an expression, shown under the caption Id, kept out of the
        // column chooser, and excluded from sorting and filtering.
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
    .Scrolling(s => s.Mode(TreeListScrollingMode.Standard))
    .LoadPanel(p => p.Enabled(true))
    .RootValue(Guid.Empty.ToString())
#line default
#line hidden
#nullable disable
            );
#nullable restore
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with this attribute are filled in by the view engine before
        /// ExecuteAsync runs; Url and Html are the ones this page uses.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Guid> Html { get; private set; }
    }
}
#pragma warning restore 1591
