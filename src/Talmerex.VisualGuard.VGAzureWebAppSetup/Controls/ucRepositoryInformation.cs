// Written for the build (not shipped): the wizard's page where the SQL Server repository is named.
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    /// <summary>
    /// RepoInfo stays null until ExecuteStep runs. After that it holds the trimmed text of both
    /// boxes.
    /// </summary>
    public class ucRepositoryInformation : VGAzureControlBase
    {
        private Label lblRepositoryName;
        private TextBox txtRepositoryName;
        private Label lblConnectionString;
        private TextBox txtConnectionString;

        /// <summary>
        /// Each label sits 18 pixels above its text box, and the two pairs are 50 pixels apart.
        /// </summary>
        public ucRepositoryInformation(string fileSource)
        {
            this.lblRepositoryName = new Label { Location = new Point(12, 20), AutoSize = true, Text = "Repository Name:" };
            this.txtRepositoryName = new TextBox { Name = "txtRepositoryName", Location = new Point(15, 38), Size = new Size(426, 20) };
            this.lblConnectionString = new Label { Location = new Point(12, 70), AutoSize = true, Text = "SQL Server Connection String:" };
            this.txtConnectionString = new TextBox { Name = "txtConnectionString", Location = new Point(15, 88), Size = new Size(426, 20) };
            this.Controls.AddRange(new Control[] { lblRepositoryName, txtRepositoryName, lblConnectionString, txtConnectionString });
            this.Name = "ucRepositoryInformation";
            this.Size = new Size(480, 240);
        }

        /// <summary>The repository taken by the last step.</summary>
        public RepositoryInformation RepoInfo { get; private set; }

        public override void ValidateStep()
        {
            // The text is trimmed before the check, so a box holding only spaces fails like an
            // empty one. CheckNullReference then throws ArgumentNullException carrying the field's
            // label.
            VGAzureCommon.CheckNullReference(this.txtRepositoryName.Text.Trim(), "Repository Name");
            VGAzureCommon.CheckNullReference(this.txtConnectionString.Text.Trim(), "Connection String");
        }

        /// <summary>Takes the repository the package is made for from the page.</summary>
        public override void ExecuteStep()
        {
            // The base calls ValidateStep first, so a missing field throws before RepoInfo is
            // replaced, and the earlier value is kept.
            base.ExecuteStep();
            RepoInfo = new RepositoryInformation
            {
                Repository = this.txtRepositoryName.Text.Trim(),
                ConnectionString = this.txtConnectionString.Text.Trim()
            };
        }
    }
}
