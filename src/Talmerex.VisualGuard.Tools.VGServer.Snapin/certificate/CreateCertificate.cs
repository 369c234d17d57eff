using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
	/// <summary>
	/// Asks the name (subject) of the test certificate to create.
	/// </summary>
	public class CreateCertificate : Form
	{
		private readonly TextBox _name = new TextBox { Dock = DockStyle.Top };

		public CreateCertificate()
		{
			Text = "Create a test certificate";
			Height = 120;
			Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(_name);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public string CertificateName
		{
			get { return _name.Text; }
		}
	}
}
