/*
 * Holds the keys of the UI's texts as string constants. TranslationManager.Translate asks the
 * current language's provider for a key and, when no text comes back, shows the key itself between
 * exclamation marks, so a key missing from a language dictionary appears on screen as, for
 * example, !VEU_Version!.
 */
namespace Talmerex.VisualExpert.UI.Resources
{
    /// <summary>Keys of the UI texts the XAML binds through TranslationConverter: each constant is the key it names.</summary>
    public static class VEUITranslation
    {
        /// <summary>
        /// The value, not the constant's name, is what gets looked up. A changed value must match
        /// the key in each language dictionary, or the UI shows the key between exclamation marks.
        /// </summary>
        public const string VEU_AI_Credit = "VEU_AI_Credit";
        public const string VEU_AI_Credit_Request_Quote = "VEU_AI_Credit_Request_Quote";
        public const string VEU_ButtonCancel = "VEU_ButtonCancel";
        public const string VEU_ButtonSearch = "VEU_ButtonSearch";
        public const string VEU_Clear_Results = "VEU_Clear_Results";
        public const string VEU_DetailsOfLinesOfCode = "VEU_DetailsOfLinesOfCode";
        public const string VEU_Editions = "VEU_Editions";
        public const string VEU_ExpirationDate = "VEU_ExpirationDate";
        public const string VEU_Get_VEAI_License = "VEU_Get_VEAI_License";
        public const string VEU_IncludeItems = "VEU_IncludeItems";
        public const string VEU_InformationLicense = "VEU_InformationLicense";
        public const string VEU_LicenseKey = "VEU_LicenseKey";
        public const string VEU_Maintenance = "VEU_Maintenance";
        public const string VEU_MasterDatabase = "VEU_MasterDatabase";
        public const string VEU_ParentWithHierarchy = "VEU_ParentWithHierarchy";
        /// <summary>
        /// Constants are listed in ordinal, case-sensitive order: uppercase sorts before lowercase,
        /// and letters sort before '_' (VEU_ToolTipVECorp comes before
        /// VEU_ToolTip_Get_VEAI_License). A new key keeps the list ordered by placing it by that
        /// rule.
        /// </summary>
        public const string VEU_ParserSrchOptionsSchedule = "VEU_ParserSrchOptionsSchedule";
        public const string VEU_SchedulerDaily = "VEU_SchedulerDaily";
        public const string VEU_SchedulerIdel = "VEU_SchedulerIdel";
        public const string VEU_SchedulerLaunchInterval = "VEU_SchedulerLaunchInterval";
        public const string VEU_SchedulerMonthly = "VEU_SchedulerMonthly";
        public const string VEU_SchedulerNone = "VEU_SchedulerNone";
        public const string VEU_SchedulerOntime = "VEU_SchedulerOntime";
        public const string VEU_SchedulerWeekly = "VEU_SchedulerWeekly";
        public const string VEU_SelectDate = "VEU_SelectDate";
        public const string VEU_SelectTime = "VEU_SelectTime";
        public const string VEU_SystemTray = "VEU_SystemTray";
        public const string VEU_ToolTipButtonBuyAICredit = "VEU_ToolTipButtonBuyAICredit";
        public const string VEU_ToolTipButtonCancel = "VEU_ToolTipButtonCancel";
        public const string VEU_ToolTipButtonSearch = "VEU_ToolTipButtonSearch";
        public const string VEU_ToolTipVECorp = "VEU_ToolTipVECorp";
        public const string VEU_ToolTip_Get_VEAI_License = "VEU_ToolTip_Get_VEAI_License";
        public const string VEU_UpdateTemporaryKey = "VEU_UpdateTemporaryKey";
        public const string VEU_Version = "VEU_Version";
        public const string VEU_WindowsService = "VEU_WindowsService";
        /// <summary>
        /// The lowercase 'l' sorts after every uppercase-led name, so this key comes last.
        /// </summary>
        public const string VEU_license_ExpireDayExecution = "VEU_license_ExpireDayExecution";
    }
}
