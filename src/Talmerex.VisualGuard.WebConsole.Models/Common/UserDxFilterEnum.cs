/*
 * Selects no user filter, or filtering by group, one role or several roles.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public enum UserDxFilterEnum
    {
        /// <summary>
        /// No Filter
        /// </summary>
        None,

        ByGroup,

        ByRole,

        ByRoles
    }
}
