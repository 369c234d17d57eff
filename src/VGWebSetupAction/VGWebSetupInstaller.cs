// Written for the build (the entry class was not shipped): the Installer the web-console MSI's custom
// action runs. It hands the install folder (/TARGETDIR=) and the product code (/PRODUCTCODE=) to
// frmRepository and fails the install when the wizard was not completed.
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Windows.Forms;

namespace VGWebSetupAction
{
    [RunInstaller(true)]
    public class VGWebSetupInstaller : Installer
    {
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            using (var form = new frmRepository())
            {
                form.ProductCode = Context.Parameters["PRODUCTCODE"];
                form._targetDir = Context.Parameters["TARGETDIR"];
                form.ShowDialog();
                if (!form._isValid)
                    throw new InstallException("The repository was not configured.");
            }
        }
    }
}
