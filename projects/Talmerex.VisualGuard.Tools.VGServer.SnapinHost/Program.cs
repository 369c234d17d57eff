// Entry of the mmc.exe stand-in: creates the VGServer console snap-in and shows it in SnapinHostForm.
using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.Tools.VGServer.Snapin;

namespace Talmerex.VisualGuard.Tools.VGServer.SnapinHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SnapinHostForm(new VGSnapIn()));
        }
    }
}
