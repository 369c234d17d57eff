namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    /// <summary>
    /// Module-specific information of a user shown by the console (MembershipUser.MembershipUserInfo);
    /// MembershipADUserInfo holds that of directory accounts.
    /// </summary>
    public interface IMembershipUserInfo
    {
    }
}
