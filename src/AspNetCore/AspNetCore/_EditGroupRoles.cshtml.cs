/*
 * Renders the role list for one group, identified by the page's Guid model. It reads the shared
 * administration runtime once to work out what the current user may grant or revoke, and whether
 * they may read permissions. It then writes a DevExtreme data grid whose rows come from the
 * GroupEndPoint controller's GetGroupAllRoles action, grouped by application. Most cell templates
 * emit `<%= %>` text that the grid evaluates in the browser for each row. After the grid it
 * renders the _VGGrantRevokeRolesModal partial. Last, it writes a script whose
 * GenerateClassForPropagation function has the server-side grant flags baked in as 'True' or
 * 'False' string literals.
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
#line 1 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 2 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 3 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 4 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 5 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 6 "/Areas/VGGroup/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 7 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 9 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#line 10 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Common;

#line default
#line hidden
#line 11 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#line 12 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.Membership;

#line default
#line hidden
#line 13 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 14 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.WebConsole.Engine;

#line default
#line hidden
#line 15 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 16 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Talmerex.VisualGuard.Security.WebForm.Core;

#line default
#line hidden
#line 17 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using DevExtreme.AspNet.Mvc;

#line default
#line hidden
#line 18 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 19 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Html;

#line default
#line hidden
#line 20 "/Areas/VGGroup/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Routing;

#line default
#line hidden
#line 1 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"

#line default
#line hidden
#line 2 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"

#line default
#line hidden
#line 3 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 4 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.WebConsole.Models;

#line default
#line hidden
#line 5 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.WebConsole.Models.Common;

#line default
#line hidden
#line 6 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.Security;

#line default
#line hidden
#line 7 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.Security.Membership;

#line default
#line hidden
#line 8 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.WebConsole.Resources;

#line default
#line hidden
#line 9 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
using Talmerex.VisualGuard.WebConsole.Engine;
    /// <summary>
    /// Each attribute pairs a view file path with a SHA1 checksum of that file's content, one for
    /// the view itself and one for its imports file, so the host can detect when either source has
    /// changed.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d78e5311855b66bb0e403c99cef93de1ae88f847", @"/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGGroup/Views/_ViewImports.cshtml")]
    public class Areas_VGGroup_Views_Group__EditGroupRoles : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Guid>
    {
        /// <summary>
        /// Static so every render shares it; it is both copied into the partial tag helper's Name
        /// and added to the tag helper context as an attribute.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_VGGrantRevokeRolesModal", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context between Begin and End of the scope manager; it is null outside the
        /// partial tag helper block.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created lazily on first use and kept for the page's lifetime; the two delegates let tag
        /// helpers capture their child content into a separate writing scope.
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
        /// Assigned fresh for each render by CreateTagHelper before being configured.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// The cell template lambdas are async but contain no await, which is why warning 1998 is
        /// suppressed around this method.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 3 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
 

#line default
#line hidden
            WriteLiteral("\r\n");
#line 4 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
     
        // Every flag below is computed once per render from this instance; the later templates and
        // the inline script read these locals rather than calling the administration again.
        VGAdministrationInstance administration = Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration;
        // Despite its name, this holds whether the user may grant or revoke shared roles to
        // groups; it feeds the shared-role branch of GenerateClassForPropagation.
        bool isSharedRole = administration.CanGrantRevokeSharedRolesToGroups();
        // Holds the application-role grant right; the script uses it for every role that is
        // neither shared nor a non-membership-manager system role.
        bool isGlobalRole = administration.CanGrantRevokeApplicationRolesToGroups();
        bool isSystemRole = administration.CanGrantRevokeSystemRolesToGroups();
        // Controls only whether the Permissions eye-link column is visible.
        bool canReadPermission = administration.CanReadPermission();
        // Url.Content resolves the app-relative path, so image URLs stay correct when the site
        // runs under a virtual directory.
        string imgPath = Url.Content("~/img/WebConsole/");
    

#line default
#line hidden
            WriteLiteral("\r\n");
#line 12 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
// Sorting, filtering and paging all run in the browser, and paging is off with infinite scrolling,
// so the grid loads all of the group's roles in one request and works on them locally.
Write(Html.DevExtreme().DataGrid<RoleGridItem>()
    .ID("groupRoles")
    .ShowColumnLines(false)
    .ShowRowLines(true)
    .NoDataText(VGWebConsoleResource.NoRoles)
    .Columns(columns =>
    {
        // Kept in the column set but hidden and not filterable.
        columns.AddFor(m => m.UserId)
            .AllowFiltering(false)
            .Visible(false);
        // The image column has an empty caption and is excluded from sorting, filtering and the
        // column chooser, so it acts as a pure icon cell.
        columns.AddFor(m => m.RoleImageUrl)
            .Width(50)
            .Caption("")
            .AllowFiltering(false)
            .AllowSorting(false)
            .DataType(GridColumnDataType.String)
            .ShowInColumnChooser(false)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                // The final argument is the number of value parts that follow, four here. Parts
                // with a " " prefix are joined with a space, so src becomes imgPath followed by
                // "/<%= value %>", which the grid fills with the row's RoleImageUrl.
                BeginWriteAttribute("src", " src=\"", 1424, "\"", 1451, 4);
                // Passed as non-literal so the server-side path is HTML-encoded, while the
                // template fragments after it are written as literal text.
                WriteAttributeValue("", 1430, imgPath, 1430, 8, false);
                WriteAttributeValue("", 1438, "/<%=", 1438, 4, true);
                WriteAttributeValue(" ", 1442, "value", 1443, 6, true);
                WriteAttributeValue(" ", 1448, "%>", 1449, 3, true);
                EndWriteAttribute();
                // With zero value parts, only the prefix and suffix are written, giving an empty
                // alt attribute.
                BeginWriteAttribute("alt", " alt=\"", 1452, "\"", 1458, 0);
                EndWriteAttribute();
                WriteLiteral(" /></div>");
                PopWriter();
            }
            ));

            columns.AddFor(m => m.RoleName)
            .Width(300)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<a");
                // Eight parts build href="<%= GenerateUrlForRole('<EditRole URL>', data.Id,
                // data.IsSharedRole, data.ApplicationId) %>". The EditRole action URL in the
                // VGRole area is resolved on the server; the row fields are read in the browser.
                BeginWriteAttribute("href", " href=\"", 1606, "\"", 1744, 8);
                WriteAttributeValue("", 1613, "<%=", 1613, 3, true);
                WriteAttributeValue(" ", 1616, "GenerateUrlForRole('", 1617, 21, true);
                WriteAttributeValue("", 1637, Url.Action("EditRole", "Role", new { area = "VGRole" }), 1637, 54, false);
                WriteAttributeValue("", 1691, "',", 1691, 2, true);
                WriteAttributeValue(" ", 1693, "data.Id,", 1694, 9, true);
                WriteAttributeValue(" ", 1702, "data.IsSharedRole,", 1703, 19, true);
                WriteAttributeValue(" ", 1721, "data.ApplicationId)", 1722, 20, true);
                WriteAttributeValue(" ", 1741, "%>", 1742, 3, true);
                EndWriteAttribute();
                WriteLiteral(" src=\"<%= value %>\"");
                BeginWriteAttribute("alt", " alt=\"", 1764, "\"", 1770, 0);
                EndWriteAttribute();
                WriteLiteral("><%= value %></a>");
                PopWriter();
            }
            ))
        .Caption(VGWebConsoleResource.Name);

        columns.AddFor(m => m.Description)
            .Caption(VGWebConsoleResource.Description);

        // The Id column never shows the id itself. Its template replaces it with a link that sets
        // up the permissions modal for that role.
        columns.AddFor(m => m.Id)
            .ShowInColumnChooser(false)
            .AllowSorting(false)
            .AllowFiltering(false)
            .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                // `<%-` writes unescaped output, so JSON.stringify(String(...)) supplies the
                // quoting for the role name inside the onclick call. data-toggle and data-target
                // open #viewPermissionsModal alongside that call.
                WriteLiteral("<a href=\"#\" onclick=\"SetRoleIdForPermission('<%= value %>', <%- JSON.stringify(String(data.RoleName)) %>);\" data-toggle=\"modal\" data-target=\"#viewPermissionsModal\"> <i class=\"fal fa-eye\"></i></a>");
                PopWriter();
            }
            ))
            .Width(100)
            .Caption(VGWebConsoleResource.Permissions)
            .Alignment(HorizontalAlignment.Center)
            .Visible(canReadPermission);
        // Added by data field name rather than by a model expression. Each cell is a button that
        // calls SetGroupRolePropagation with the role id, application id and current propagation
        // value.
        columns.Add()
            .DataField("IsPropagated")           
            .Width(150)
            .AllowSorting(false)
            .HeaderCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<img");
                // The title is the localized propagation message, so hovering the info icon
                // explains the column; the caption text follows the icon.
                BeginWriteAttribute("title", " title=\"", 2827, "\"", 2875, 1);
                WriteAttributeValue("", 2835, VGWebConsoleResource.PropagationMessage, 2835, 40, false);
                EndWriteAttribute();
                BeginWriteAttribute("src", " src=\"", 2876, "\"", 2915, 2);
                WriteAttributeValue("", 2882, imgPath, 2882, 8, false);
                WriteAttributeValue("", 2890, "/if_information_37524.png", 2890, 25, true);
                EndWriteAttribute();
                WriteLiteral(" /> ");
                Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Propagated);
                PopWriter();
            }
            ))
             .CellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                // The Yes and No resource strings are written by the server directly between the
                // single quotes of a JavaScript ternary, so the browser picks one per row from
                // value. The class comes from GenerateClassForPropagation, defined at the end of
                // this view.
                WriteLiteral("                                    \r\n                                <a onclick=\"SetGroupRolePropagation('<%= data.Id %>', '<%= data.ApplicationId %>', '<%= value %>')\" class=\"<%= GenerateClassForPropagation(data.IsSharedRole, data.IsSystemRole, data.IsMembershipManagerRole, value) %>\" href=\"javascript:void(0);\" style=\"width: 75px;\"><i class=\"<%= value ? 'fal fa-link' : 'fal fa-unlink' %>\"></i> <%= value ? '");
                Write(VGWebConsoleResource.Yes);
                WriteLiteral("' : '");
                Write(VGWebConsoleResource.No);
                WriteLiteral("' %></a>\r\n                         ");
                PopWriter();
            }
            ));
        // GroupIndex(0) makes ApplicationName the only grouping level. Each group header shows the
        // application's icon and name.
        columns.AddFor(m => m.ApplicationName)
            .Caption(VGWebConsoleResource.Application)
            .AutoExpandGroup(true)
            .GroupCellTemplate(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
                PushWriter(__razor_template_writer);
                WriteLiteral("<div><img");
                // Fifteen parts build a template that yields '' when the group has no items, and
                // otherwise imgPath concatenated with the first row's ApplicationImageUrl. For a
                // group of two rows, it uses row 0's image.
                BeginWriteAttribute("src", " src=\"", 3737, "\"", 3846, 15);
                WriteAttributeValue("", 3743, "<%=null", 3743, 7, true);
                WriteAttributeValue(" ", 3750, "==", 3751, 3, true);
                WriteAttributeValue(" ", 3753, "data.items", 3754, 11, true);
                WriteAttributeValue(" ", 3764, "||", 3765, 3, true);
                WriteAttributeValue(" ", 3767, "data.items.length", 3768, 18, true);
                WriteAttributeValue(" ", 3785, "==", 3786, 3, true);
                WriteAttributeValue(" ", 3788, "0", 3789, 2, true);
                WriteAttributeValue(" ", 3790, "?", 3791, 2, true);
                WriteAttributeValue(" ", 3792, "''", 3793, 3, true);
                WriteAttributeValue(" ", 3795, ":", 3796, 2, true);
                WriteAttributeValue(" ", 3797, "'", 3798, 2, true);
                WriteAttributeValue("", 3799, imgPath, 3799, 8, false);
                WriteAttributeValue("", 3807, "'", 3807, 1, true);
                WriteAttributeValue(" ", 3808, "+", 3809, 2, true);
                WriteAttributeValue(" ", 3810, "data.items[0].ApplicationImageUrl%>", 3811, 36, true);
                EndWriteAttribute();
                BeginWriteAttribute("alt", " alt=\"", 3847, "\"", 3853, 0);
                EndWriteAttribute();
                WriteLiteral(" /><%= value %></div>");
                PopWriter();
            }
            ))
            .GroupIndex(0);

    })
    .AllowColumnReordering(true)
    .Grouping(grouping =>
    {
        // Groups start collapsed overall, even though the ApplicationName column sets
        // AutoExpandGroup(true).
        grouping.AutoExpandAll(false);
    })
    .SearchPanel(searchPanel =>
    {
        searchPanel.Visible(true);
    })
    .GroupPanel(groupPanel =>
    {
        // The group panel is hidden, so users cannot drag columns to change grouping.
        groupPanel.Visible(false);
    })
    .Paging(paging =>
    {
        paging.Enabled(false);
    })
    .Scrolling(scrolling =>
    {
        scrolling.Mode(GridScrollingMode.Infinite);
    })
     .RemoteOperations(operation =>
     {
         operation.Paging(false);
         operation.Sorting(false);
         operation.Filtering(false);
     })
    .DataSource(d => d.Mvc()
                        .Area("VGGroup")
                        .Controller("GroupEndPoint")
                        .LoadAction("GetGroupAllRoles")
                        .Key("Id")
                        .LoadParams(new { id = Model })
                        ));

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
            // Begin must be matched by End below; the self-closing partial has no child content,
            // hence the empty body.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "d78e5311855b66bb0e403c99cef93de1ae88f84715496", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            // The partial's name is taken from the static attribute above, so the modal view
            // rendered is _VGGrantRevokeRolesModal.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The partial tag helper normally sets its own output; only when it did not is the
            // (empty) child content run to fill it.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Restores the outer scope and returns the previous context, here null.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // GenerateClassForPropagation checks the role kind in order: shared, then system but
            // not membership manager, then everything else. It then appends ' disabled' when the
            // matching server flag is False. For example, a shared, propagated role with no
            // shared-role grant right gets 'btn btn-success btn-xs disabled'.
            WriteLiteral("\r\n\r\n\r\n<script>\r\n    /*\r\n    function SetEntityParamater(permissionId, entityId) {\r\n            SetPermissionComingFromParameter(permissionId, entityId, \'Role\');\r\n        }*/\r\n\r\n   \r\n\r\n    function GenerateClassForPropagation(isSharedRole, isSystemRole, isMembershipManagerRole, isPropagated) {\r\n        var disabledCss = \'\';\r\n                \r\n        if (isSharedRole) {\r\n            if (\'");
#line 119 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
             // Writing a bool renders "True" or "False", so the browser compares two string
             // literals such as 'True' === 'False'.
             Write(isSharedRole);

#line default
#line hidden
            WriteLiteral("\' === \'False\') {\r\n                disabledCss = \' disabled\';\r\n            }\r\n        }\r\n        else if (isSystemRole && !isMembershipManagerRole) {\r\n            if (\'");
#line 125 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
             Write(isSystemRole);

#line default
#line hidden
            WriteLiteral("\' === \'False\') {\r\n                disabledCss = \' disabled\';\r\n            }\r\n        }\r\n        else {\r\n            if (\'");
#line 131 "/Areas/VGGroup/Views/Group/_EditGroupRoles.cshtml"
             // A system role that is also a membership manager role falls through to this branch
             // and is governed by the application-role flag.
             Write(isGlobalRole);

#line default
#line hidden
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
        /// Set by the view engine when the page is activated, before ExecuteAsync runs; Url and
        /// Html are used during rendering.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<System.Guid> Html { get; private set; }
    }
}
#pragma warning restore 1591
