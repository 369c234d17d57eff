/*
 * Holds two nested enums for the directory search: one sets the match kind, the other names which
 * object kinds are selected.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    #region Enums

    public class ADHelperEnums
    {
        public enum SearchFilter : int
        {
            SearchUser_StartWith = 0,
            SearchUser_Exact = 1,
            SearchGroup_StartWith = 2,
            SearchGroup_Exact = 3,
            SearchBoth_StartWith = 4,
            SearchBoth_Exact = 5
        }

        /// <summary>
        /// CommonUIHelper switches on this to label the search and pre-check list items.
        /// </summary>
        public enum SelectedObjectOption : int
        {
            User = 0,
            Group = 1,
            Both = 2
        }
    }

    #endregion

};
