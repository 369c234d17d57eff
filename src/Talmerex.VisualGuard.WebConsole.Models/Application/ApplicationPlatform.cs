namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    /// <summary>
    /// Type of a platform used when creating an application.
    /// </summary>
    public enum ApplicationPlatform
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// ASPNET platform
        /// </summary>
        ASPNET,

        /// <summary>
        /// Windows Forms platform
        /// </summary>
        WinForm,

        /// <summary>
        /// PowerBuilder platform
        /// </summary>
        PowerBuilder,

        /// <summary>
        /// Console platform
        /// </summary>
        Console,

        /// <summary>
        /// .NET 8+ platform
        /// </summary>
        NetCore_AspNet,

        /// <summary>
        /// Angular platform
        /// </summary>
        Angular
    }
}
