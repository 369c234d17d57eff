using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin
{
	/// <summary>
	/// Form view of the root node: the console's name and where its services are.
	/// </summary>
	public class DashBoard : UserControl
	{
		public DashBoard()
		{
			Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				Text = "VGServer Console\r\n\r\nOpen \"VG Services\" to create, configure, start and stop VGServer services."
			});
		}
	}
}
