/*
 * Extends the shared add/remove tree item with the application id, full name and folder id of a
 * permission entry.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.WebConsole.Models.Common;

namespace Talmerex.VisualGuard.WebConsole.Models.Role
{
    public class AddRemovePermissionTreeItem : AddRemoveTreeItemBase
    {
        public string ApplicationId { get; set; }
        public string FullName { get; set; }

        public string FolderId { get; set; }
    }
}
