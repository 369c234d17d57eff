namespace Talmerex.VisualExpert.Engine.Install
{
    /// <summary>
    /// Startup mode of a service, or NoServiceFound when no service is present.
    /// </summary>
    public enum VEServiceStartupType
    {
        Automatic,
        Manual,
        NoServiceFound
    }
}
