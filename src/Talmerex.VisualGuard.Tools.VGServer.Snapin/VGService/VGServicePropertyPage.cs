using System.Windows.Forms;
using Microsoft.ManagementConsole;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	/// <summary>
	/// Property page of a VGService node: the Windows service (name, account, start mode, server, files), read only.
	/// </summary>
	public class VGServicePropertyPage : PropertyPage
	{
		public VGServicePropertyPage(VGServiceResutNode node)
		{
			Title = "VGService";
			Control = PropertyText.Create(
				"Service: " + node.DisplayName,
				"Account: " + node.User,
				"Start mode: " + node.StartMode,
				"Server: " + node.VGServerName,
				"Server file: " + node.VGServerConfigPath + " " + node.VGServerConfigError,
				"Repository file: " + node.VGRepositoryDataPath + " " + node.VGRepositoryDataError);
		}
	}

	/// <summary>
	/// Read-only text box of a property page, one line a value.
	/// </summary>
	internal static class PropertyText
	{
		internal static Control Create(params string[] lines)
		{
			return new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = string.Join("\r\n", lines) };
		}
	}
}
