/*
 * Serializable user finder modes using every value from 0 to 16 exactly once; Default is 0, and
 * 0x10 is 16, the highest.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGUserFinder
    {
        ApplicationId = 5,
        ByGroup = 11,
        ByGroupAndDescendant = 15,
        CurrentUser = 14,
        Default = 0,
        Email = 4,
        FisrtName = 9,
        Id = 1,
        IdentityModule = 3,
        InActiveUsersByLastActivityDate = 0x10,
        LastModification = 12,
        LastName = 8,
        ProfileAttributeValue = 13,
        Role = 10,
        UserName = 2,
        UserState = 7,
        WithoutApplicationId = 6
    }
}
