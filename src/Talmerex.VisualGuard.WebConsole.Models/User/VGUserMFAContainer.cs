/*
 * Describes one MFA mode shown for a user: an icon, a mode label and whether the user has
 * validated that mode.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public sealed class VGUserMFAContainer
    {
        public VGUserMFAContainer(string icon, string mode, bool isValidated)
        {
            Icon = icon;
            Mode = mode;
            IsValidated = isValidated;
        }

        public string Icon { get; set; }

        public string Mode { get; set; }

        public bool IsValidated { get; set; }
    }
}
