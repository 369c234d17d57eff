/*
 * Picks a source user to copy and whether to copy its roles and groups. CanSelectUserGroups
 * defaults to true.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class DuplicateUserModel
    {
        public string SelectedUserId { get; set; }
        public bool GrantSelectedUserRoles { get; set; }
        public bool GrantSelectedUserGroups { get; set; }
        public bool CanSelectUserGroups { get; set; } = true;

    }
}
