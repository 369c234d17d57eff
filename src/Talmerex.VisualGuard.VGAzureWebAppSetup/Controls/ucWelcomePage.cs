// Written for the build (not shipped): the wizard's first page, a summary of the steps.
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    /// <summary>
    /// A page with a single fixed label. It overrides neither ValidateStep nor ExecuteStep, so
    /// running its step does nothing.
    /// </summary>
    public class ucWelcomePage : VGAzureControlBase
    {
        private Label lblSummary;

        public ucWelcomePage()
        {
            this.lblSummary = new Label();
            this.lblSummary.Location = new Point(12, 12);
            this.lblSummary.Size = new Size(456, 200);
            // The \r\n pairs break the label into lines. The three numbered lines name the pages
            // that follow in the wizard.
            this.lblSummary.Text = "This wizard prepares the Web Console for an Azure Web App:\r\n\r\n"
                + "1. Repository Information: the SQL Server repository the Web Console will use.\r\n"
                + "2. Create Package: the Web Console package with its Visual Guard configuration (you sign in to the repository).\r\n"
                + "3. Publish: the package is published to the Web App named by its publish settings file.";
            this.Controls.Add(this.lblSummary);
            this.Name = "ucWelcomePage";
            this.Size = new Size(480, 240);
        }
    }
}
