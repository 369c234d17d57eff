using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security
{
    public class VGGroupsLoadingEventArgs : EventArgs
    {
        /// <summary>Contextual groups offered for selection; the host keeps those it selects.</summary>
        public VGContextualGroup[] SelectedContextualGroups { get; set; } = new VGContextualGroup[0];

        /// <summary>Set by the host to refuse the loading of the groups.</summary>
        public bool Cancel { get; set; }
    }
}
