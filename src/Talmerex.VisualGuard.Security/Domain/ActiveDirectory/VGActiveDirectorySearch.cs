namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Contains filter information about active directory seacrh
    /// </summary>
    public class VGActiveDirectorySearch
    {
        #region public enum

        /// <summary>
        /// Flag to search inside the active directory
        /// </summary>
        public enum SearchFilter
        {
            /// <summary>
            /// None
            /// </summary>
            None = 0x00000000,
            /// <summary>
            /// Search user in active directory
            /// </summary>
            Search_User = 0x00000001,
            /// <summary>
            /// Search group in active directory
            /// </summary>
            Search_Group = 0x00000002,
            /// <summary>
            /// Use startwith searchfiltermode
            /// </summary>
            Search_StartWith = 0x00000010,
            /// <summary>
            /// Use exact searchfiltermode
            /// </summary>
            Search_Exact = 0x00000020,
            /// <summary>
            /// Use contains searchfiltermode
            /// </summary>
            Search_Contains = 0x00000040,
            //Combined search
            /// <summary>
            /// User Search value with Exact mode filter
            /// </summary>
            SearchUser_Exact = (Search_User | Search_Exact),
            /// <summary>
            /// Use search value with StartWith mode filter
            /// </summary>
            SearchUser_StartWith = (Search_User | Search_StartWith),
            /// <summary>
            /// User search value with Contains mode filter
            /// </summary>
            SearchUser_Contains = (Search_User | Search_Contains),
            /// <summary>
            /// Group search value with Exact mode filter
            /// </summary>
            SearchGroup_Exact = (Search_Group | Search_Exact),
            /// <summary>
            ///  Group search value with StartWith mode filter
            /// </summary>
            SearchGroup_StartWith = (Search_Group | Search_StartWith),
            /// <summary>
            /// Group search value with Contains mode filter
            /// </summary>
            SearchGroup_Contains = (Search_Group | Search_Contains),
            /// <summary>
            /// User and group search value with Exact mode filter
            /// </summary>
            SearchBoth_Exact = (Search_User | Search_Group | Search_Exact),
            /// <summary>
            /// User and group search value with StartWith mode filter
            /// </summary>
            SearchBoth_StartWith = (Search_User | Search_Group | Search_StartWith),
            /// <summary>
            /// User and group search value with Contains mode filter
            /// </summary>
            SearchBoth_Contains = (Search_User | Search_Group | Search_Contains),
        }
        #endregion 
    }
}
