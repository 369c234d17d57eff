/*
 * Keeps the UI text keys as compile-time constants, so a mistyped key used through them fails to
 * build instead of failing at lookup.
 */
namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Keys of the UI texts (TranslationManager.Translate, the grids' header texts in XAML): each constant is
    /// the key it names.
    /// </summary>
    public static class TranslationKey
    {
        /// <summary>
        /// These are const, so their values are copied into each assembly that uses them at build
        /// time; changing a value means rebuilding those callers.
        /// </summary>
        public const string VEU_AllowDoc = "VEU_AllowDoc";
        public const string VEU_AllowPB = "VEU_AllowPB";
        public const string VEU_AllowTsql = "VEU_AllowTsql";
        public const string VEU_Allowplsql = "VEU_Allowplsql";
        public const string VEU_KeyInfo = "VEU_KeyInfo";
        public const string VEU_SeriNum = "VEU_SeriNum";
        public const string VEU_Shared_VEWeb_BaseUrlNotSet = "VEU_Shared_VEWeb_BaseUrlNotSet";
        /// <summary>
        /// The Tasks_Grid_Header keys name the task list grid's column headers; each value is
        /// looked up exactly as written.
        /// </summary>
        public const string VEU_Tasks_Grid_Header_Assignee = "VEU_Tasks_Grid_Header_Assignee";
        public const string VEU_Tasks_Grid_Header_CreationDate = "VEU_Tasks_Grid_Header_CreationDate";
        public const string VEU_Tasks_Grid_Header_ExpectedDate = "VEU_Tasks_Grid_Header_ExpectedDate";
        public const string VEU_Tasks_Grid_Header_Id = "VEU_Tasks_Grid_Header_Id";
        public const string VEU_Tasks_Grid_Header_LinkedDefects = "VEU_Tasks_Grid_Header_LinkedDefects";
        public const string VEU_Tasks_Grid_Header_Priority = "VEU_Tasks_Grid_Header_Priority";
        public const string VEU_Tasks_Grid_Header_Reporter = "VEU_Tasks_Grid_Header_Reporter";
        public const string VEU_Tasks_Grid_Header_Status = "VEU_Tasks_Grid_Header_Status";
        public const string VEU_Tasks_Grid_Header_Summary = "VEU_Tasks_Grid_Header_Summary";
        public const string VEU_Tasks_Grid_Header_Type = "VEU_Tasks_Grid_Header_Type";
        /// <summary>
        /// The tree view writes this key as a literal for its message box captions, so changing
        /// this value leaves those calls unchanged.
        /// </summary>
        public const string VEU_TitleVE7 = "VEU_TitleVE7";
        public const string VEU_VerInfo = "VEU_VerInfo";
    }
}
