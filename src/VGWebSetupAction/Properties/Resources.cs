// Written for the build (no resources were shipped): the wizard's banner image, a blank placeholder.
using System.Drawing;

namespace VGWebSetupAction.Properties
{
    internal static class Resources
    {
        internal static Bitmap Configuration
        {
            get { return new Bitmap(1, 1); }
        }
    }
}
