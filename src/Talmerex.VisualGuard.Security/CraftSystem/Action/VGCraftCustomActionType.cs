/*
 * Custom action codes in hexadecimal, grouped by range: 100 alone, then 1000, 2000 and 2100, 3001
 * to 3030 for the key actions, 4001 to 4016 for the per-application profile and portal actions,
 * 5000 and 5001, 6000, 6050 and 6051, and 7000 to 7002 for the identity server actions. No member
 * is 0.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;

    internal enum VGCraftCustomActionType
    {
        ActivateStorageKey = 0xbc7,
        CreateProfileAttributeForApplication = 0xfaa,
        DeleteProfileAttributeForApplication = 0xfb0,
        GetAncestorRolesFromGroup = 0x3e8,
        GetCurrentDatabaseUser = 100,
        GetInfoKey = 0xbb9,
        GetKeyBackup = 0xbd6,
        GetSmtpData = 0x17a2,
        GetVGIdentityServerDetailsLastUpdatedData = 0x1b58,
        GetVGIdentityServerEntryList = 0x1b59,
        ReplaceCommunicationKey = 0xbcc,
        ReplaceStorageKey = 0xbc2,
        PowerBuilderExtraction = 0x1388,
        PowerBuilderExtractionV2020 = 0x1389,
        UpdateGroupFriendlySelection = 0x1770,
        UpdateIdentityServerEntry = 0x1b5a,
        UpdateLicenseInfo = 0x7d0,
        UpdateMFALicence = 0x834,
        UpdateProfileAttributeForApplication = 0xfaf,
        UpdateProfileValuesForApplication = 0xfa1,
        UpdateSmtpData = 0x17a3,
        UpdateWebPortalForApplication = 0xfa5
    }
}
