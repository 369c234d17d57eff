/*
 * Holds the sort column and order for a principal list, which start as display name, ascending
 * when built with the constructor.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Models.User;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class VGSortContainer
    {
        public VGSortContainer()
        {
            VGPrincipalSortByColumnType = VGPrincipalSortByColumnType.DisplayName;
            VGSortOrderType = VGSortOrderType.Ascending;
        }

        public VGPrincipalSortByColumnType VGPrincipalSortByColumnType { get; set; }

        public VGSortOrderType VGSortOrderType { get; set; }
    }
}
