// A host program of the cloud web-app wizard library (052), as an application using the library writes it: it embeds
// its own web-console package and shows the wizard, with no packaging handlers (so no web-console licence check, which
// is the installer's, 051). The installer test runs it to reach the sign-in behind that check.
using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.VGAzureWebAppSetup;

namespace VGAzureWizardHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var window = new frmMain { FileSource = "VGAzureWizardHost.SourceFile.zip", TitleText = "Web Console package" };
            window.Initialize();
            Application.Run(window);
        }
    }
}
