/*
 * Kinds of audit matrix items, with None as the 0 default.
 */
namespace Talmerex.VisualGuard.Security.Membership.Audit
{
    public enum VGMatrixItemType
    {
        None,
        Role,
        Permission,
        Group
    }
}
