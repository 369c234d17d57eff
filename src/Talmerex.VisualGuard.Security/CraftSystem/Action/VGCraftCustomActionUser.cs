/*
 * User action codes 0 to 9 with no member at 2; GetPasswordQuestion is 0 and so the default value.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionUser
    {
        ChangePasswordByAnswer = 1,
        DuplicateUser = 6,
        GetAccessToken = 9,
        GetModuleNameByAllUser = 5,
        GetPasswordQuestion = 0,
        GrantRoleToUser = 3,
        MFASetUpdate = 8,
        RevokeRoleToUser = 4,
        SaveProfileValues = 7
    }
}
