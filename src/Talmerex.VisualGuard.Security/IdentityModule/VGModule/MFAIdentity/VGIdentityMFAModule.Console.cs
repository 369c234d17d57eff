using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    internal sealed partial class VGIdentityMFAModule
    {
        /// <summary>The MFA module has no keyboard shortcut of its own in the console.</summary>
        public Keys GetCreateUserShortcutKeys()
        {
            return Keys.None;
        }
    }
}
