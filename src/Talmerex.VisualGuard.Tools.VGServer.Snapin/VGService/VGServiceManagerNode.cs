/*
 * Builds the "VG Services" scope node, whose single result view is a VGServiceListView list shown
 * by default, with no standard MMC verbs.
 */
using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService.VGService;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	/// <summary>
	/// Scope node under the root: its result view is the list of VGService instances (VGServiceListView).
	/// </summary>
	public class VGServiceManagerNode : ScopeNode
	{
		public VGServiceManagerNode()
		{
			DisplayName = "VG Services";
			HelpTopic = "VGServer_installation_guide.chm::/Main%20Screen/ServicePanel.html";
			ImageIndex = VGImage.NetWork;

			// With no standard verbs enabled, MMC offers none of its built-in actions on this
			// node.
			EnabledStandardVerbs = StandardVerbs.None;

			MmcListViewDescription description = new MmcListViewDescription();
			description.DisplayName = "VG Services";
			description.ViewType = typeof(VGServiceListView);
			description.Options = MmcListViewOptions.UseFontLinking | MmcListViewOptions.ExcludeHeadersFromSave;

			ViewDescriptions.Add(description);
			// Index 0 is the description added just above, the first one this constructor puts in
			// the collection.
			ViewDescriptions.DefaultIndex = 0;
		}
	}
}
