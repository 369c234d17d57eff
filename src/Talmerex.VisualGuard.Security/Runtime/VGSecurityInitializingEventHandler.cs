namespace Talmerex.VisualGuard.Security.Runtime
{
    /// <summary>
    /// Represents a method that will handle the initialization of the security.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="VGSecurityInitializingEventArgs"/> instance containing the event data.</param>
    public delegate void VGSecurityInitializingEventHandler(object sender, VGSecurityInitializingEventArgs e);
}
