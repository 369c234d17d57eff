/*
 * Search criteria for user lists. Each labelled member maps to a VGWebConsoleResource key for its
 * display text. Values are explicit, so adding or reordering members leaves existing numbers
 * unchanged.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models
{
    public enum UserSearchListEnum
    {
        [VGLocalizedDescription("AllUsers", typeof(VGWebConsoleResource))]
        AllUsers = 0,
        [VGLocalizedDescription("UserName", typeof(VGWebConsoleResource))]
        UserName = 1,
        [VGLocalizedDescription("FirstName", typeof(VGWebConsoleResource))]
        FirstName = 2,
        [VGLocalizedDescription("LastName", typeof(VGWebConsoleResource))]
        LastName = 3,
        [VGLocalizedDescription("EmailAddress", typeof(VGWebConsoleResource))]
        EmailAddress = 4,
        [VGLocalizedDescription("AuthenticationTypes", typeof(VGWebConsoleResource))]
        AuthenticationTypes = 5,
        [VGLocalizedDescription("LockedUnLocked", typeof(VGWebConsoleResource))]
        LockedUnLocked = 6,
        [VGLocalizedDescription("ApprovedPending", typeof(VGWebConsoleResource))]
        ApprovedPending = 7,
        [VGLocalizedDescription("Group", typeof(VGWebConsoleResource))]
        Group = 8,
        [VGLocalizedDescription("GroupAndDescendants", typeof(VGWebConsoleResource))]
        GroupAndDescendants = 9,
        /// <summary>
        /// ProfileAttribute, Role and Roles carry no localized description, unlike the members
        /// around them.
        /// </summary>
        ProfileAttribute = 10,
        Role = 11,
        Roles = 12,
        /// <summary>
        /// InActive jumps to 101 instead of continuing at 13, so any comparison against it must use
        /// that value.
        /// </summary>
        [VGLocalizedDescription("InActive", typeof(VGWebConsoleResource))]
        InActive = 101
    }
}
