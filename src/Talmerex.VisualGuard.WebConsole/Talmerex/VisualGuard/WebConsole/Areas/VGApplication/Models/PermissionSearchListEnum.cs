/*
 * Search options for permission lists. Each labelled member takes its display text from the
 * VGWebConsoleResource key named in its attribute.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    public enum PermissionSearchListEnum
    {
        [VGLocalizedDescription("AllPermissions", typeof(VGWebConsoleResource))]
        AllPermissions = 1,
        [VGLocalizedDescription("PermissionName", typeof(VGWebConsoleResource))]
        PermissionName = 2,
        /// <summary>
        /// Carries no VGLocalizedDescription, unlike the other two members.
        /// </summary>
        FolderId = 3
    }
}
