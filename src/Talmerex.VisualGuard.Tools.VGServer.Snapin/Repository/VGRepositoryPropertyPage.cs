/*
 * Shows a service node's repository settings in a read-only property page, by hosting a
 * GetRepositoryData control built from the node's data.
 */
using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository
{
    /// <summary>
    /// Control permettant d'afficher les propriétés d'un VGRepository
    /// </summary>
    public class VGRepositoryPropertyPage : PropertyPage
    {
        private VGServiceResutNode _node;
        private GetRepositoryData _control;

        /// <summary>
        /// Permet d'afficher les proprétés d'un VGRepository
        /// </summary>
        /// <param name="node"></param>
        public VGRepositoryPropertyPage(VGServiceResutNode node)
        {
            _node = node;
            // The data constructor preselects the type and connection string; disabling the
            // control blocks editing and connection tests from this page.
            _control = new GetRepositoryData(node.VGRepositoryData);
            _control.Enabled = false;
            Title = "VGRepository";
            Control = _control;
        }
        protected override void OnSetActive()
        {
            base.OnSetActive();
        }

        protected override bool OnApply()
        {
            return base.OnApply();
        }

    }
}
