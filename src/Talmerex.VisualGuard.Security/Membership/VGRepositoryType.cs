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
        Nothing,
        /// <summary>A repository reached through a VGServer (VGServerClientRepositoryData); chosen in the VGServer console (034).</summary>
        VGServer
    }
}
