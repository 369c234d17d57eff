/*
 * Kinds of security entity, with None meaning that no entity is chosen.
 */
namespace Talmerex.VisualGuard.WebConsole.Models
{
    public enum VGEntityType
    {
        None,
        User,
        Group,
        Role,
        PermissionSet,
        Permission
    }

}
