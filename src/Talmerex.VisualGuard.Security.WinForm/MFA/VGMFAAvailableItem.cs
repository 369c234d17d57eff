using Talmerex.VisualGuard.Security.MFA;
namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    using Talmerex.VisualGuard.Security.Membership;

    /// <summary>
    /// Wraps one available MFA option so that a list control can show it through ToString.
    /// </summary>
    public class VGMFAAvailableItem
    {
        /// <summary>
        /// Gets or sets the MFA available.
        /// </summary>
        /// <value>
        /// The MFA available.
        /// </value>
        public VGMFAAvailable MFAAvailable { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMFAAvailableItem"/> class.
        /// </summary>
        /// <param name="mfaAvailable">The MFA available.</param>
        public VGMFAAvailableItem(VGMFAAvailable mfaAvailable)
        {
            MFAAvailable = mfaAvailable;
        }
        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string mfaPreferenceItem = string.Empty;
            // Software transport names the authenticator app instead of a destination, because a
            // code generated in an app is not sent anywhere.
            if (MFAAvailable.TransportMode==Talmerex.VisualGuard.Security.VGMFAService.Entity.VGMFATransportMode.MicrosoftAuthenticator)
            {
              mfaPreferenceItem= string.Format(Resources.SendMFAPreferenceItemForTOTP, MFAAvailable.AuthenticationMode.ToString(), Resources.MicrosoftAuthenticator);
            }
            else
            {
              // Uses the authentication mode, the transport mode and the destination display text,
              // in that order, as the format arguments.
              mfaPreferenceItem= string.Format(Resources.SendMFAPreferenceItem, MFAAvailable.AuthenticationMode.ToString(), MFAAvailable.TransportMode.ToString(), MFAAvailable.DestinationDisplay);
            }
            return mfaPreferenceItem;
        }
    }
}
