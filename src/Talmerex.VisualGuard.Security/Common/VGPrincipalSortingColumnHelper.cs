/*
 * Turns a principal sort choice into the column name used for sorting. Values with no specific
 * mapping fall back to "LastModification".
 */
namespace Talmerex.VisualGuard.Security.Common
{
    class VGPrincipalSortingColumnHelper
    {
        public static string GetColumnName(VGPrincipalSortByColumnType columnType)
        {
            string columnName = string.Empty;

            switch (columnType)
            {
                case VGPrincipalSortByColumnType.UserName:
                    columnName = "Name";
                    break;
                case VGPrincipalSortByColumnType.Email:
                    columnName = "Email";
                    break;
                // Authentication mode sorts by the "ModuleName" column.
                case VGPrincipalSortByColumnType.AuthenticationMode:
                    columnName = "ModuleName";
                    break;
                case VGPrincipalSortByColumnType.IsApproved:
                    columnName = "IsApproved";
                    break;
                // Locked-out state maps to the column "IsLocked", not "IsLockedOut".
                case VGPrincipalSortByColumnType.IsLockedOut:
                    columnName = "IsLocked";
                    break;
                case VGPrincipalSortByColumnType.CreationDate:
                    columnName = "CreationDate";
                    break;
                // FirstName and LastName share the LastModificationDate mapping, so choosing them
                // sorts by last modification.
                case VGPrincipalSortByColumnType.FirstName:
                case VGPrincipalSortByColumnType.LastName:
                case VGPrincipalSortByColumnType.LastModificationDate:
                    columnName = "LastModification";
                    break;
                // Tags, Name, DisplayName, LoginName, Company, UserId, ActiveDate and
                // LastLogonDate all land here.
                default:
                    // The default sorting mode
                    columnName = "LastModification";
                    break;
            }
            return columnName;
        }
    }
}
