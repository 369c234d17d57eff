/*
 * Lists six session check results; NotExists is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common
{
    public enum VEEventSessionStatus
    {
        NotExists,
        Exists,
        Fail,
        Success,
        PermissionIssue,
        VersionIssue
    }
}
