/*
 * Share roles implicitly 0 to 4, with None at 0 as the default value.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VESharedRole
{
    None,
    CanView,
    CanDiscuss,
    CanEdit,
    Owner
}
