#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::Microsoft.AspNetCore.Mvc.Razor.Internal;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Talmerex.VisualGuard.WebConsole.Models;

    /// <summary>
    /// Links this page class to its view path, so the view engine can find it under that
    /// identifier.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata("Identifier", "/Areas/VGUser/Views/User/_UserActionPanelPartial.cshtml")]
    internal sealed class Areas_VGUser_Views_User__UserActionPanelPartial : RazorPage<object>
    {
        /// <summary>
        /// Filled by the view activator because of RazorInject; every data-request-url below comes
        /// from Url.Action on this helper.
        /// </summary>
        [RazorInject]
        public IUrlHelper Url { get; private set; }

        /// <summary>
        /// Used once, to render the AddUser view component before any menu markup.
        /// </summary>
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        /// <summary>
        /// Renders the four closing partials; its object model type matches the page's
        /// RazorPage&lt;object&gt; base.
        /// </summary>
        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; }

        /// <summary>
        /// Writes literal HTML and computed values strictly in sequence, and each await finishes
        /// before the next write, so nothing is reordered.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Read once per render and reused for every permission check below. The Can methods
            // themselves are called again for each item rather than cached, so lock and unlock
            // each call CanLockUnlockUsers separately.
            Talmerex.VisualGuard.Security.Membership.VGAdministrationInstance admin =
                Talmerex.VisualGuard.WebConsole.VGWebConsoleManager.Runtime.Administration;
            WriteLiteral("\r\n");
            // The component's output is written ahead of the toolbar, and the rest of the page
            // waits until it completes.
            Write(await Component.InvokeAsync("AddUser"));

            WriteLiteral("\r\n\r\n<ul class=\"navbar-nav mr-auto\">\r\n    <li class=\"nav-item dropdown\">\r\n        <a class=\"nav-link dropdown-toggle\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n            <i class=\"fal fa-bolt\"></i>\r\n            ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UserAction);
            WriteLiteral("\r\n        </a>\r\n        <div class=\"dropdown-menu\" aria-labelledby=\"navbarDropdown\">            \r\n            <a id=\"duplicateUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            // When the check passes, the class attribute ends as "dropdown-item " with a trailing
            // space. When it fails, the class becomes "dropdown-item disabled", which Bootstrap
            // styles as inactive. The anchor stays in the markup either way.
            Write(admin.CanDuplicateUser() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOnlyOneUserToDuplicate);
            WriteLiteral("\"\r\n               data-confirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.DuplicateUser);
            WriteLiteral("\"\r\n               data-confirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.DuplicateSelectedUser);
            WriteLiteral("\"\r\n               data-request-url=\"");
            // Url.Action fills in the ambient area from the current request, so under the VGUser
            // area this typically yields a path such as /VGUser/User/DuplicateUser. If no route
            // matches, Url.Action returns null, and Write emits nothing, leaving the attribute
            // empty.
            Write(Url.Action("DuplicateUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-user fa-fw\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Duplicate);
            WriteLiteral("</span></a>\r\n\r\n            <a id=\"removeUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            Write(admin.CanDeleteUser() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToRemove);
            WriteLiteral("\"\r\n               data-removeuserconfirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveUsers);
            WriteLiteral("\"\r\n               data-removeuserconfirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveSelectedUsers);
            WriteLiteral("\"\r\n               data-request-url=\"");
            Write(Url.Action("RemoveUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-user-times fa-fw\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Remove);
            WriteLiteral("</span></a>\r\n            <a id=\"lockUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            Write(admin.CanLockUnlockUsers() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToLock);
            // From here on, lock, unlock, approve and unapprove put their confirmation title and
            // text under the data-removeconfirm attribute names. Duplicate and remove use their
            // own names, so anything reading these items must match the names actually written
            // here.
            WriteLiteral("\"\r\n               data-removeconfirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LockUsers);
            WriteLiteral("\"\r\n               data-removeconfirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.LockSelectedUsersConfirm);
            WriteLiteral("\"\r\n               data-request-url=\"");
            Write(Url.Action("LockUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Lock);
            WriteLiteral("</span></a>\r\n            <a id=\"unLockUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            // Unlock shares the lock permission, so the two items are always enabled or disabled
            // together.
            Write(admin.CanLockUnlockUsers() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToUnLock);
            WriteLiteral("\"\r\n               data-removeconfirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnLockUsers);
            WriteLiteral("\"\r\n               data-removeconfirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnLockSelectedUsersConfirm);
            WriteLiteral("\"\r\n               data-request-url=\"");
            Write(Url.Action("UnLockUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnLock);
            WriteLiteral("</span></a>\r\n            <a id=\"approveUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            // Approval is gated by CanApprovePendingUser, and the unapprove item below reuses the
            // same check.
            Write(admin.CanApprovePendingUser() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToApprove);
            WriteLiteral("\"\r\n               data-removeconfirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ApproveUsers);
            WriteLiteral("\"\r\n               data-removeconfirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.ApproveSelectedUsersConfirm);
            WriteLiteral("\"\r\n               data-request-url=\"");
            Write(Url.Action("ApproveUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Approve);
            WriteLiteral("</span></a>\r\n            <a id=\"unApproveUser\"");

            WriteLiteral("\r\n               class=\"dropdown-item ");
            Write(admin.CanApprovePendingUser() ? "" : "disabled");
            WriteLiteral("\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToUnApprove);
            WriteLiteral("\"\r\n               data-removeconfirmtitle-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnApproveUsers);
            WriteLiteral("\"\r\n               data-removeconfirm-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnApproveSelectedUsersConfirm);
            WriteLiteral("\"\r\n               data-request-url=\"");
            Write(Url.Action("UnApproveUser","User"));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.UnApprove);
            // The permission-matrix item has no permission check and no data-request-url. It is
            // never given the disabled class here, and it only carries a select-one message plus
            // data-toggle modal.
            WriteLiteral("</span></a>\r\n            <a id=\"userPermissionMatrix\"\r\n               class=\"dropdown-item\"\r\n               data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneRowToGeneratePermissionMatrix);
            WriteLiteral("\" href=\"#\" data-toggle=\"modal\">\r\n                <i class=\"fal fa-lg fa-fw fa-table\"></i><span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GeneratePermissionMatrix);
            WriteLiteral("</span>\r\n            </a>\r\n        </div>\r\n    </li>\r\n    <li class=\"nav-item dropdown\">\r\n        <a class=\"nav-link dropdown-toggle\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n            <i class=\"fal fa-user-lock\"></i>\r\n            ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.EditRole);
            WriteLiteral("\r\n        </a>\r\n        <div class=\"dropdown-menu\" aria-labelledby=\"navbarDropdown\">\r\n            <a");

            WriteLiteral(" class=\"dropdown-item ");
            // Grant and revoke both depend on CanGrantRevokeRoleToUser. Unlike revoke, the grant
            // item writes no data-request-url.
            Write(admin.CanGrantRevokeRoleToUser() ? "" : "disabled");
            WriteLiteral("\" id=\"grantRoleToSelectedUsers\" data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToGrantRole);
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user-lock\"></i> <span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.GrantRole);
            WriteLiteral("</span></a>\r\n            <a");

            WriteLiteral(" class=\"dropdown-item ");
            Write(admin.CanGrantRevokeRoleToUser() ? "" : "disabled");
            WriteLiteral("\" id=\"revokeRoleFromSelectedUsers\" data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToRevokeRole);
            WriteLiteral("\" data-request-url=\"");
            // This is the only action URL with an extra route value. If the matched route has no
            // vgApplicationName parameter, MVC appends it as a query string, for example
            // ?vgApplicationName=VGUser.
            Write(Url.Action("GetRolesToRevokeRoles",  "User", new { vgApplicationName="VGUser" }));
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-user-lock\"></i> <span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RevokeRole);
            WriteLiteral("</span></a>\r\n        </div>\r\n    </li>\r\n    <li class=\"nav-item dropdown\">\r\n        <a class=\"nav-link dropdown-toggle\" href=\"#\" id=\"navbarDropdown\" role=\"button\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n            <i class=\"fal fa-users\"></i>\r\n            ");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.EditGroup);
            // The inline right 0 and left auto pin this last menu to the right edge of its toggle,
            // so it opens leftward instead of running past the navbar.
            WriteLiteral("\r\n        </a>\r\n        <div class=\"dropdown-menu\" aria-labelledby=\"navbarDropdown\" style=\"right: 0; left: auto;\">\r\n            <a");

            WriteLiteral(" class=\"dropdown-item ");
            // Assign and remove-from-group share one permission, and neither item writes a
            // data-request-url. The remove item wraps its label in a span, but this one does not.
            Write(admin.CanAssignRemoveUsersToGroups() ? "" : "disabled");
            WriteLiteral("\" id=\"assignGroup\" data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToAssignGroup);
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-users\"></i>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.AssignToGroup);
            WriteLiteral("</a>\r\n            <a");

            WriteLiteral(" class=\"dropdown-item ");
            Write(admin.CanAssignRemoveUsersToGroups() ? "" : "disabled");
            WriteLiteral("\" id=\"removeGroup\" data-selectone-message=\"");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectOneUserToRemoveGroup);
            WriteLiteral("\" href=\"#\"><i class=\"fal fa-lg fa-fw fa-users\"></i> <span>");
            Write(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.RemoveFromGroup);
            WriteLiteral("</span></a>\r\n");
            // Closes the group menu, the last list item and the navbar list, ending the toolbar
            // before the modal partials.
            WriteLiteral("\r\n        </div>\r\n    </li>\r\n</ul>\r\n\r\n");

            // The grant and revoke models differ only in their modal title. Both turn off the
            // propagated checkbox, and each goes to its own partial view.
            VGGrantRevokeRoleTreeModel grantModel = new VGGrantRevokeRoleTreeModel()
            {
                ModalTitleText = Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectRoleToGrantToUsers,
                ShowPropagatedCheckbox = false
            };
            // Awaited before the revoke model is built, so the grant tree's markup is complete in
            // the output before the revoke tree begins.
            Write(await Html.PartialAsync("_VGGrantRoleTreeViewPartial", grantModel));
            WriteLiteral("\r\n\r\n");

            VGGrantRevokeRoleTreeModel revokeModel = new VGGrantRevokeRoleTreeModel()
            {
                ModalTitleText = Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.SelectRoleToRevokeFromUsers,
                ShowPropagatedCheckbox = false
            };
            // The revoke tree follows the grant tree directly, separated only by blank lines.
            Write(await Html.PartialAsync("_VGRevokeRoleTreeViewPartial", revokeModel));
            WriteLiteral("\r\n\r\n");

            // Passing no model means the partial receives this page's own model, which is typed as
            // object here.
            Write(await Html.PartialAsync("_AssignGroupTreeViewPartial"));
            WriteLiteral("\r\n");
            // The final write of the page: the remove-group partial is the last content in the
            // output.
            Write(await Html.PartialAsync("_RemoveGroupTreeViewPartial"));
        }
    }
}
#pragma warning restore 1591
