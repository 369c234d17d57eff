/*
 * Search modes for group lists, from all groups to child groups with or without their sub-groups.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Models
{
    public enum GroupSearchListEnum
    {
        /// <summary>
        /// This zero member has no localized description, unlike the labelled members 1 to 4.
        /// ProfileAttribute (5) also has none.
        /// </summary>
        TopLevelGroupId = 0,
        [VGLocalizedDescription("AllGroups", typeof(VGWebConsoleResource))]
        AllGroups = 1,
        [VGLocalizedDescription("GroupName", typeof(VGWebConsoleResource))]
        GroupName = 2,
        [VGLocalizedDescription("ChildGroups", typeof(VGWebConsoleResource))]
        ChildGroups = 3,
        [VGLocalizedDescription("ChildGroupAndSubGroups", typeof(VGWebConsoleResource))]
        ChildGroupsWithSubGroups = 4,
        ProfileAttribute = 5,
    }
}
