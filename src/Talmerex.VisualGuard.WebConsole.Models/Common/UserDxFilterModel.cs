/*
 * Configures a user grid: which filter and value to apply, the application id, a page size, and
 * switches for selection, paging, sorting, right-click, state storing, the column chooser and the
 * pager.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public class UserDxFilterModel
    {
        public UserDxFilterModel() { }
        /// <summary>
        /// Set Filter Option
        /// </summary>
        /// <param name="filterEnum"></param>
        public UserDxFilterModel(UserDxFilterEnum filterEnum, string filterValue)
        {
            UserDxFilter = filterEnum;
            // A null or empty filter value is normalised to string.Empty, so UserDxFilterValue is
            // not null right after this constructor. The parameterless constructor leaves it null.
            if (string.IsNullOrEmpty(filterValue))
            {
                filterValue = string.Empty;
            }

            UserDxFilterValue = filterValue;
            
        }
        /// <summary>
        /// The first four switches default to true. The last three, IsStateStoringEnabled,
        /// IsColumnChooserEnabled and IsPagerVisible, default to false.
        /// </summary>
        public bool CanSelectUser { get; set; } = true;
        public bool IsPagingEnabled { get; set; } = true;
        public bool IsSortingEnabled { get; set; } = true;
        public bool CanRightClick { get; set; } = true;

        public int PageSize { get; set; } = -1;

        /// <summary>
        /// UserDxFilter to filter user-grid
        /// </summary>
        public UserDxFilterEnum UserDxFilter { get; set; }
        public string UserDxFilterValue { get; set; }
        public Guid ApplicationId { get; set; }

        public bool IsStateStoringEnabled { get; set; }

        public bool IsColumnChooserEnabled { get; set; }
        public bool IsPagerVisible { get; set; }
    }
}
