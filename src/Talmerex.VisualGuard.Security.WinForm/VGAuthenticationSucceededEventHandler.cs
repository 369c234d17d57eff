namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Represents the method that will handle the Talmerex.VisualGuard.Security.Authentication.VGAuthentication.authenticationSuceededEventHandler event of a Talmerex.VisualGuard.Security.Authentication.VGAuthenticationSucceededEventHandler.
    /// </summary>
    /// <remarks>
    /// When you create a Talmerex.VisualGuard.Security.Authentication.VGAuthenticationSucceededEventHandler delegate, you identify the method that will handle the event. To associate the Talmerex.VisualGuard.Security.Authentication.VGAuthentication.authenticationSuceededEventHandler event with your event handler, add an instance of the delegate to the event. The event handler is called whenever the event occurs, unless you remove the delegate.
    /// </remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A Talmerex.VisualGuard.Security.Authentication.VGAuthenticationSucceededEventHandler that contains the event data.</param>
    public delegate void VGAuthenticationSucceededEventHandler(
        object sender, VGAuthenticationSucceededEventArgs e);
}
