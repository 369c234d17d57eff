// Written for the build (no resources were shipped): the wizard's art, blank placeholders (the icon is
// the embedded blank vg16.ico).
using System.Drawing;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    internal static class VGAzureResource
    {
        internal static Icon vg16
        {
            get { return new Icon(typeof(VGAzureResource).Assembly.GetManifestResourceStream("Talmerex.VisualGuard.VGAzureWebAppSetup.vg16.ico")); }
        }

        internal static Bitmap vgbanner
        {
            get { return new Bitmap(484, 70); }
        }

        internal static Bitmap Tick_Mark
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap forward
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap back
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Close_Icon
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
