using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security
{
    public class VGGroupsLoadingEventArgs : EventArgs
    {
        /// <summary>Contextual groups chosen for the principal; a handler may narrow them.</summary>
        public VGContextualGroup[] SelectedContextualGroups { get; set; }

        /// <summary>Authorization status of the loading; a handler may change it.</summary>
        public VGAuthorizationStatus Status { get; set; }

        /// <summary>Set by a host that refuses the contextual groups offered (the identity server's token request).</summary>
        public bool Cancel { get; set; }
    }
}
