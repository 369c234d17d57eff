namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Represents the method that will handle the Talmerex.VisualGuard.Security.Authentication.VGAuthentication.authenticationFailedEventHandler event of a Talmerex.VisualGuard.Security.Authentication.VGAuthenticationFailedEventHandler.
    /// </summary>
    /// <remarks>
    /// When you create a Talmerex.VisualGuard.Security.Authentication.VGAuthenticationFailedEventHandler delegate, you identify the method that will handle the event. To associate the Talmerex.VisualGuard.Security.Authentication.VGAuthentication.authenticationFailedEventHandler event with your event handler, add an instance of the delegate to the event. The event handler is called whenever the event occurs, unless you remove the delegate.
    /// </remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A Talmerex.VisualGuard.Security.Authentication.VGAuthenticationEventHandler that contains the event data.</param>
    public delegate void VGAuthenticationFailedEventHandler(
        object sender, VGAuthenticationFailedEventArgs e);
}
