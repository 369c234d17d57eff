namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Nothing is last, so the default value is SqlServer rather than Nothing.
    /// </summary>
    public enum VGRepositoryType
    {
        SqlServer,
        Oracle,
        File,
        Nothing
    }
}
