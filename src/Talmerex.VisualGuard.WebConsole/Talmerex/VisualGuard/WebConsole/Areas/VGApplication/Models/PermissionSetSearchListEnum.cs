/*
 * Search options for permission set lists: all sets or a match by name. Each is labelled through a
 * VGWebConsoleResource key, and values start at 1.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    public enum PermissionSetSearchListEnum
    {
        [VGLocalizedDescription("AllPermissionSets", typeof(VGWebConsoleResource))]
        AllPermissionSets = 1,
        [VGLocalizedDescription("PermissionSetName", typeof(VGWebConsoleResource))]
        PermissionSetName = 2,

    }
}
