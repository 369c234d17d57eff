/*
 * Search modes for role lists. Members with VGLocalizedDescription take their label from
 * VGWebConsoleResource.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models
{
    public enum RoleSearchListEnum
    {
        /// <summary>
        /// AllSharedRoles and AllAppRoles share the AllRoles key. Both show the same label but keep
        /// the distinct values 1 and 2.
        /// </summary>
        [VGLocalizedDescription("AllRoles", typeof(VGWebConsoleResource))]
        AllSharedRoles = 1,
        [VGLocalizedDescription("AllRoles", typeof(VGWebConsoleResource))]
        AllAppRoles = 2,
        [VGLocalizedDescription("RoleName", typeof(VGWebConsoleResource))]
        RoleName = 3,
        [VGLocalizedDescription("Application", typeof(VGWebConsoleResource))]
        Application = 4,
        ProfileAttribute = 5,
    }
}
