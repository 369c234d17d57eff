using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
	/// <summary>
	/// Property page of a VGService node: the WCF server (type, base addresses, bindings), read only.
	/// </summary>
	public class VGServerPropertyPage : PropertyPage
	{
		public VGServerPropertyPage(VGServiceResutNode node)
		{
			Title = "VGServer";
			Control = PropertyText.Create(
				"Type: " + node.VGServerType,
				"Base addresses: " + string.Join(", ", node.BaseAddresses),
				"Bindings: " + string.Join(", ", node.Bindings));
		}
	}
}
