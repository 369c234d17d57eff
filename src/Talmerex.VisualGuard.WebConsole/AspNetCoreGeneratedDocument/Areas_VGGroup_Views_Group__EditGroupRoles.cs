/*
 * Renders a group's role list, with the group's Guid as the model, as a DevExtreme grid that the
 * browser fills from the GroupEndPoint controller's GetGroupAllRoles action. It then renders the
 * _VGGrantRevokeRolesModal partial and ends with a script. The grid's cell templates are `<% %>`
 * templates that run in the browser once per row. Those templates call the JavaScript functions
 * GenerateUrlForRole, SetRoleIdForPermission, SetGroupRolePropagation and
 * GenerateClassForPropagation; the last of these is defined in the closing script. The
 * administrator's grant and revoke rights are read once on the server and written into that script
 * as literal text, so they stay fixed until the view is rendered again.
 */
namespace AspNetCoreGeneratedDocument
{
    using DevExtreme.AspNet.Mvc;
    using Microsoft.AspNetCore.Mvc;

    #pragma warning disable 1591

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"0e014d86fcd566fbd710004a44a536f2615ed14a66cdbadb9d5d6075e18d6a7b", @"/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"4bd7f0c8657f43359ddb5e84ae3dc7d7954160210f3d5621dd57a9e5b17ee9ce", @"/Areas/VGGroup/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_VGGroup_Views_Group__EditGroupRoles : Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Guid>
    {
        /// <summary>
        /// Holds the partial's name in one static instance shared by every render; it is read into
        /// the partial helper's Name and also recorded on the tag helper context.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGGrantRevokeRolesModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// Writes the output top to bottom: permission flags first, then the grid markup, then the
        /// modal partial, then the script that reads those flags.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\r\n");

      // Each of the four checks runs once per render; a later grid reload in the browser does not
      // recheck them. Three of them feed GenerateClassForPropagation, and canReadPermission
      // decides whether the Permissions column is shown.
      bool canGrantRevokeSharedRole = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanGrantRevokeSharedRolesToGroups();
      bool canGrantRevokeApplicationRole = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanGrantRevokeApplicationRolesToGroups();
      bool canGrantRevokeSystemRole = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanGrantRevokeSystemRolesToGroups();
      bool canReadPermission = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration.CanReadPermission();
      // Resolves the application-relative image folder against the app's base path, so image links
      // still work when the site runs under a sub-path.
      string imgPath = Url.Content("~/img/WebConsole/");


WriteLiteral("\r\n");
            // The ID "groupRoles" is the handle that client script uses to find this grid widget.
            Write(Html.DevExtreme().DataGrid<Talmerex.VisualGuard.WebConsole.Models.Common.RoleGridItem>()
                .ID("groupRoles")
                .ShowColumnLines(false)
                .ShowRowLines(true)
                .NoDataText(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NoRoles)
                .Columns(columns => {
                    // Keeps UserId in each row's data without showing it or letting users filter
                    // on it.
                    columns.AddFor(m => m.UserId).AllowFiltering(false).Visible(false); 
                    // The icon column has an empty caption and cannot be sorted, filtered or
                    // chosen. imgPath is written into the template on the server, while `<%- value
                    // %>` stays as text that the browser fills per row with HTML escaping.
                    columns.AddFor(m => m.RoleImageUrl).Width(50).Caption("").AllowFiltering(false).AllowSorting(false).DataType(GridColumnDataType.String).ShowInColumnChooser(false).CellTemplate(
                            new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                                PushWriter(__razor_template_writer);
                                WriteLiteral("<div><img src=\"");
                                Write(imgPath);
                                WriteLiteral("/<%- value %>\" alt=\"\" /></div>");
                                PopWriter();
                            }))
                        );
                    // The link URL is built in the browser: GenerateUrlForRole gets the EditRole
                    // URL, made on the server with the fixed id "VGRole", together with the row's
                    // Id, IsSharedRole and ApplicationId.
                    columns.AddFor(m => m.RoleName).Width(300).CellTemplate(
                            new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                                PushWriter(__razor_template_writer);
                                WriteLiteral("<a href=\"<%= GenerateUrlForRole('");
                                Write(Url.Action("EditRole", "Role", new { id = "VGRole" }));
                                WriteLiteral("', data.Id, data.IsSharedRole, data.ApplicationId) %>\" src=\"<%- value %>\" alt=\"\"><%- value %></a>");
                                PopWriter();
                            }))
                        ).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Name);
                    columns.AddFor(m => m.Description).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Description);
                    // The eye link passes the role id and role name as JSON string literals, so a
                    // name containing quotes cannot break the onclick call. The Bootstrap data
                    // attributes open #viewPermissionsModal, and the whole column is hidden when
                    // canReadPermission is false.
                    columns.AddFor(m => m.Id).ShowInColumnChooser(false).AllowSorting(false).AllowFiltering(false).CellTemplate(
                            new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                                PushWriter(__razor_template_writer);
                                WriteLiteral("<a href=\"#\" onclick=\"SetRoleIdForPermission(<%- JSON.stringify(String(value)) %>, <%- JSON.stringify(String(data.RoleName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                                PopWriter();
                            }))
                        ).Width(100).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Permissions).Alignment(HorizontalAlignment.Center).Visible(canReadPermission);
                    // IsPropagated is bound by its field name rather than with AddFor. Its header
                    // shows an information icon whose tooltip is the PropagationMessage resource.
                    columns.Add().DataField("IsPropagated").Width(150).AllowSorting(false).HeaderCellTemplate(
                        new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<img title=\"");
                            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.PropagationMessage);
                            WriteLiteral("\" src=\"");
                            Write(imgPath);
                            WriteLiteral("/if_information_37524.png\" /> ");
                            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Propagated);
                            PopWriter();
                        }))
                        ).CellTemplate(
                            new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                                PushWriter(__razor_template_writer);
                                // Each row's button passes the role id, application id and current
                                // flag to SetGroupRolePropagation, and takes its CSS class from
                                // GenerateClassForPropagation. For example, value true gives the
                                // link icon, the Yes label and a green button; value false gives
                                // the unlink icon, No and a red one.
                                WriteLiteral("                                    \r\n                                <a onclick=\"SetGroupRolePropagation('<%= data.Id %>', '<%= data.ApplicationId %>', '<%= value %>')\" class=\"<%= GenerateClassForPropagation(data.IsSharedRole, data.IsSystemRole, data.IsMembershipManagerRole, value) %>\" href=\"javascript:void(0);\" style=\"width: 75px;\"><i class=\"<%= value ? 'fal fa-link' : 'fal fa-unlink' %>\"></i> <%= value ? '");
                                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Yes);
                                WriteLiteral("' : '");
                                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.No);
                                WriteLiteral("' %></a>\r\n                         ");
                                PopWriter();
                            })));
                    // GroupIndex(0) groups the rows by application. Each group header takes its
                    // image from the first row's ApplicationImageUrl, and the src is left empty
                    // when the group has no items.
                    columns.AddFor(m => m.ApplicationName).Caption(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Application).AutoExpandGroup(true).GroupCellTemplate(
                        new RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async __razor_template_writer => {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("<div><img src=\"<%-null == data.items || data.items.length == 0 ? '' : '");
                            Write(imgPath);
                            WriteLiteral("' + data.items[0].ApplicationImageUrl%>\" alt=\"\" /><%- value %></div>");
                            PopWriter();
                        }))
                        ).GroupIndex(0);
                }
            )
                .AllowColumnReordering(true)
                .Grouping(grouping => {
                    grouping.AutoExpandAll(false);
                })
                .SearchPanel(searchPanel => {
                    // Because remote operations are off, the search panel only searches rows that
                    // are already loaded in the browser.
                    searchPanel.Visible(true);
                })
                .GroupPanel(groupPanel => {
                    // With the group panel hidden, users cannot regroup by dragging columns, so
                    // application stays the only grouping.
                    groupPanel.Visible(false);
                })
                .Paging(paging => {
                    // With paging off and virtual scrolling, the whole result set arrives in one
                    // load and the grid only draws the rows near the viewport.
                    paging.Enabled(false);
                })
                .Scrolling(scrolling => {
                    scrolling.Mode(GridScrollingMode.Virtual);
                })
                .RemoteOperations(operation => {
                    // With paging, sorting and filtering all done in the browser, one request to
                    // GetGroupAllRoles returns every role of the group.
                    operation.Paging(false);
                    operation.Sorting(false);
                    operation.Filtering(false);
                })
                .DataSource(d => d.Mvc().
                    Area("VGGroup")
                    .Controller("GroupEndPoint")
                    .LoadAction("GetGroupAllRoles")
                    .Key("Id")
                    .LoadParams(new {id = Model})
                )
            );

WriteLiteral("\r\n\r\n");
            // Opens a tag helper scope for a self-closing partial tag with an empty body; the id
            // string names this one tag helper instance.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "0e014d86fcd566fbd710004a44a536f2615ed14a66cdbadb9d5d6075e18d6a7b17702", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
#nullable restore
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
#line (40,29)-(40,66) 1 "Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;

#line default
#line hidden
#nullable disable
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the partial helper left the content untouched, the empty child content is run so
            // the output is complete.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Ends the scope that Begin opened; the two calls must stay paired, or the page's
            // writer stack is left unbalanced.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
// GenerateClassForPropagation chooses which right applies to a row: shared roles use the
// shared-role right; system roles that are not membership-manager roles use the system-role right;
// every other role, including membership-manager system roles, uses the application-role right.
WriteLiteral("\r\n\r\n\r\n<script>\r\n\r\n   \r\n\r\n    function GenerateClassForPropagation(isSharedRole, isSystemRole, isMembershipManagerRole, isPropagated) {\r\n        var disabledCss = \'\';\r\n                \r\n        if (isSharedRole) {\r\n            if (\'");
            // A C# bool is written as True or False, so the script compares that quoted text with
            // 'False'. For example, when the shared-role right is false, the line reads if
            // ('False' === 'False') and the button is disabled.
            Write(canGrantRevokeSharedRole);
WriteLiteral(@"' === 'False') {
                disabledCss = ' disabled';
            }
        }
        else if (isSystemRole && !isMembershipManagerRole) {
            if ('");
            Write(canGrantRevokeSystemRole);
WriteLiteral(@"' === 'False') {
                disabledCss = ' disabled';
            }
        }
        else {
            if ('");
            Write(canGrantRevokeApplicationRole);
// The class is btn-success for propagated roles and btn-danger otherwise, followed by the disabled
// suffix when it applies. For example, a propagated shared role without the right gets 'btn
// btn-success btn-xs disabled'.
WriteLiteral(@"' === 'False') {            
            disabledCss = ' disabled';
            }
        }

        if (isPropagated) {
            return 'btn btn-success btn-xs' + disabledCss;
        }

        return 'btn btn-danger btn-xs' + disabledCss;
    }

    
</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor activator fills the injected properties before ExecuteAsync runs. Url builds
        /// the image path and the EditRole link, and Html supplies the DevExtreme builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Guid> Html { get; private set; } = default!;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use and wires it to the page's start and end
        /// writing-scope callbacks, so tag helper content is captured into its own buffer.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the partial helper instance that ExecuteAsync creates on each render before
        /// running it.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
    }
}
#pragma warning restore 1591
