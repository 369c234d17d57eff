using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGAzure;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin
{
    /// <summary>
    /// Root node of the configuration snap-in. Contains a MMC list view that diplays configuration repositories
    /// </summary>
    public class VGAzureManagerNode : ScopeNode
    {

        /// <summary>
        /// build a new instance of VGServerAzureManagerNode
        /// </summary>
        public VGAzureManagerNode()
        {


            DisplayName = "VG Azure Server";
            // The topic path inside the help file has its spaces encoded as %20.
            HelpTopic = "VGServer_installation_guide.chm::/Main%20Screen/ServicePanel.html";
            ImageIndex = VGImage.Logo;

            EnabledStandardVerbs = StandardVerbs.None;

            // There is a single view description, and DefaultIndex 0 makes it the one that opens.
            MmcListViewDescription description = new MmcListViewDescription();
            description.DisplayName = "Users (MmcListView)";
            description.ViewType = typeof(VGAzureListView);
            // ExcludeHeadersFromSave keeps column header layout out of the saved console file.
            description.Options = MmcListViewOptions.UseFontLinking | MmcListViewOptions.ExcludeHeadersFromSave;

            ViewDescriptions.Add(description);
            ViewDescriptions.DefaultIndex = 0;

            // Both lists are cleared, so the node adds no help or action items of its own.
            ActionsPaneHelpItems.Clear();
            ActionsPaneItems.Clear();


            EnabledStandardVerbs = StandardVerbs.None;
        }
    }
}
