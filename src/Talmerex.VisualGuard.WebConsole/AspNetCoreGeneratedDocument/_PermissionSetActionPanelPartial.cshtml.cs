/*
 * Renders the action toolbar of the permission set page. It reads the current user's rights from
 * the runtime administration object and embeds the search-list partial with the same model. It
 * then writes a Create link and an actions dropdown whose items carry request URLs and localized
 * messages in data attributes for client script. Each right decides whether its item's class gets
 * "disabled". The Razor-injected Url and Html helpers must be set before ExecuteAsync runs.
 */
#pragma warning disable 1591

using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Hosting;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models;
using Talmerex.VisualGuard.WebConsole.Resources;

[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_VGApplication_Views_PermissionSet__PermissionSetActionPanelPartial), "mvc.1.0.view", "/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionPanelPartial.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    [RazorCompiledItemMetadata("Identifier", "/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionPanelPartial.cshtml")]
    internal sealed class Areas_VGApplication_Views_PermissionSet__PermissionSetActionPanelPartial : RazorPage<PermissionSetViewModel>
    {
        /// <summary>
        /// The path is application-relative ("~"), so the view engine resolves it from the app root
        /// and not from this view's folder.
        /// </summary>
        private const string SearchListPartialName = "~/Areas/VGApplication/Views/PermissionSet/_PermissionSetActionSearchListPartial.cshtml";

        /// <summary>
        /// Literal fragments and dynamic values alternate, and each literal closes or opens an
        /// attribute quote. A Write moved out of its slot would end up outside its attribute or
        /// break the markup.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n\r\n");

            // Rights come from this static runtime instance and not from the model, so every flag
            // below reflects that administration context, whatever the model holds.
            VGAdministrationInstance admin = VGWebConsoleManager.Runtime.Administration;

            admin.CanCreateAndReadPermissionSet();
            // The rights are read once into locals and reused further down, so each check runs
            // only once per render.
            bool canDeletePermissionSet = admin.CanDeletePermissionSet();
            bool canGrantRevokePermissionSetToPermissionSet = admin.CanGrantRevokePermissionSetToPermissionSet();
            bool canGrantRevokePermissionToPermissionSet = admin.CanGrantRevokePermissionToPermissionSet();
            bool canGrantRevokePermissionSetToRole = admin.CanGrantRevokePermissionSetToRole();

            WriteLiteral("\r\n<div class=\"panel-content no-padding\">\r\n    <nav class=\"navbar navbar-expand-lg navbar-light bg-light\">\r\n        <button class=\"navbar-toggler collapsed\" type=\"button\" data-toggle=\"collapse\" data-target=\"#navbarSupportedContent\" aria-controls=\"navbarSupportedContent\" aria-expanded=\"false\" aria-label=\"Toggle navigation\">\r\n            <span class=\"navbar-toggler-icon\"></span>\r\n        </button>\r\n        <div class=\"navbar-collapse collapse\" id=\"navbarSupportedContent\" style=\"\">\r\n            ");
            // Awaited so the search list's markup lands inside the collapsible div, ahead of the
            // action form.
            Write(await Html.PartialAsync(SearchListPartialName, Model));
            WriteLiteral("\r\n            <form class=\"form-inline my-2 my-lg-0\">\r\n                <ul class=\"navbar-nav mr-auto\">\r\n                    <li class=\"nav-item\">\r\n                        <a id=\"createPermissionSet\" name=\"createPermissionSet\" class=\"nav-link ");
            // Unlike the dropdown items, the Create link checks its right inline here instead of
            // reusing a stored flag. When the check returns false, the link gets the "disabled"
            // class but keeps its modal trigger attributes.
            Write(DisabledWhenDenied(admin.CanCreateAndReadPermissionSet()));
            WriteLiteral("\" href=\"#\" \r\n                           data-toggle=\"modal\" data-target=\"#createPermissionSetModal\">\r\n                            <i class=\"fal fa-plus\"></i>\r\n                        ");
            Write(VGWebConsoleResource.CreatePermissionSet);
            WriteLiteral("</a>\r\n                    </li>\r\n                    <li class=\"nav-item dropdown\">\r\n                        <a class=\"nav-link dropdown-toggle\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n                            <i class=\"fal fa-bolt\"></i>\r\n                            ");
            Write(VGWebConsoleResource.PermissionSetAction);
            WriteLiteral("\r\n                        </a>\r\n                        <div class=\"dropdown-menu\" aria-labelledby=\"navbarDropdown\" style=\"right:0; left: auto;\">\r\n                            <a id=\"removePermissionSet\"\r\n                               class=\"dropdown-item ");
            Write(DisabledWhenDenied(canDeletePermissionSet));
            WriteLiteral("\"\r\n                               data-request-url=\"");
            // Url.Action builds the route to the RemovePermissionSet action in the VGApplication
            // area. Write HTML-encodes it, so the attribute holds a plain URL for script to call.
            Write(Url.Action("RemovePermissionSet", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\"\r\n                               data-selectone-message=\"");
            Write(VGWebConsoleResource.SelectOnePermissionSetToRemove);
            WriteLiteral("\"\r\n                               data-confirmtitle-message=\"");
            Write(VGWebConsoleResource.RemovePermissionSetsConfirmTitle);
            WriteLiteral("\"\r\n                               data-confirm-message=\"");
            Write(VGWebConsoleResource.RemovePermissionSetsConfirm);
            // Setting href to "#!" keeps a click from navigating, which leaves the action to the
            // data attributes and script.
            WriteLiteral("\"\r\n                               href=\"#!\">\r\n                                <i class=\"fal fa-lg fa-fw fa-key\"></i><span>&nbsp;");
            Write(VGWebConsoleResource.Remove);
            // Each edit item carries both a select-one and a select-only-one message, while the
            // remove item above carries only a select-one message.
            WriteLiteral("</span>\r\n                            </a>\r\n                            <a id=\"editRoles\"\r\n                               class=\"dropdown-item ");
            Write(DisabledWhenDenied(canGrantRevokePermissionSetToRole));
            WriteLiteral("\"\r\n                               data-selectone-message=\"");
            Write(VGWebConsoleResource.SelectOnePermissionSetToGrantRole);
            WriteLiteral("\"\r\n                               data-selectonlyone-message=\"");
            Write(VGWebConsoleResource.SelectOnlyOnePermissionSetToGrantRole);
            WriteLiteral("\"\r\n                               data-request-url=\"");
            // The edit items point at actions that return a grant/revoke model (roles here, then
            // permission sets, then permissions). Each item is paired with its own right flag.
            Write(Url.Action("GetGrantRevokeRoleModel", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\"\r\n                               href=\"#!\">\r\n                                <i class=\"fal fa-lg fa-fw fa-key\"></i><span>&nbsp;");
            Write(VGWebConsoleResource.EditRoles);
            WriteLiteral("</span>\r\n                            </a>\r\n                            <a id=\"editPermissionSets\"\r\n                               class=\"dropdown-item ");
            Write(DisabledWhenDenied(canGrantRevokePermissionSetToPermissionSet));
            WriteLiteral("\"\r\n                               data-selectone-message=\"");
            Write(VGWebConsoleResource.SelectOnePermissionSetToGrantPermsisionSet);
            WriteLiteral("\"\r\n                               data-selectonlyone-message=\"");
            Write(VGWebConsoleResource.SelectOnlyOnePermissionSetToGrantPermsisionSet);
            WriteLiteral("\"\r\n                               data-request-url=\"");
            Write(Url.Action("GetGrantRevokePermissionSetsModel", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\"\r\n                               href=\"#!\">\r\n                                <i class=\"fa-lg fa-fw icon-fa-permission-set\"></i><span>&nbsp;");
            Write(VGWebConsoleResource.EditPermissionSets);
            WriteLiteral("</span>\r\n                            </a>\r\n                            <a id=\"editPermissions\"\r\n                               class=\"dropdown-item ");
            Write(DisabledWhenDenied(canGrantRevokePermissionToPermissionSet));
            WriteLiteral("\"\r\n                               data-selectone-message=\"");
            Write(VGWebConsoleResource.SelectOnePermissionSetToGrantPermsision);
            WriteLiteral("\"\r\n                               data-selectonlyone-message=\"");
            Write(VGWebConsoleResource.SelectOnlyOnePermissionSetToGrantPermsision);
            WriteLiteral("\"\r\n                               data-request-url=\"");
            Write(Url.Action("GetGrantRevokePermissionsModel", "PermissionSet", new { area = "VGApplication" }));
            WriteLiteral("\"\r\n                               href=\"#!\">\r\n                                <i class=\"fal fa-lg fa-fw fa-key\"></i><span>&nbsp;");
            Write(VGWebConsoleResource.EditPermissions);
            // The matrix item has no rights check and no data-request-url, so it is never
            // disabled. It relies on data-toggle="modal" and client script.
            WriteLiteral("</span>\r\n                            </a>\r\n                            <a id=\"permissionSetPermissionMatrix\"\r\n                               class=\"dropdown-item\"\r\n                               data-selectone-message=\"");
            Write(VGWebConsoleResource.SelectOneRowToGeneratePermissionMatrix);
            WriteLiteral("\"\r\n                               href=\"#!\" data-toggle=\"modal\">\r\n                                <i class=\"fal fa-lg fa-fw fa-table\"></i><span>&nbsp;");
            Write(VGWebConsoleResource.GeneratePermissionMatrix);
            WriteLiteral("</span>\r\n                            </a>\r\n                        </div>\r\n                    </li>\r\n                </ul>\r\n            ");
            // The anti-forgery token is emitted as a hidden input inside this form, next to the
            // action links.
            Write(Html.AntiForgeryToken());
            WriteLiteral("</form>\r\n        </div>\r\n    </nav>\r\n</div>");
        }

        /// <summary>
        /// Maps a right to a CSS class fragment. For example, allowed=true gives "" and a class of
        /// "dropdown-item ", while allowed=false gives "disabled" and a class of "dropdown-item
        /// disabled". The anchor is still rendered either way; only its class changes.
        /// </summary>
        private static string DisabledWhenDenied(bool allowed)
        {
            return allowed
                ? ""
                : "disabled";
        }

        /// <summary>
        /// The Razor activator fills these [RazorInject] properties before ExecuteAsync. This view
        /// uses only Url and Html, and the others stay set but unread.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [RazorInject]
        public IUrlHelper Url { get; private set; }
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }
        [RazorInject]
        public IJsonHelper Json { get; private set; }
        [RazorInject]
        public IHtmlHelper<PermissionSetViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
