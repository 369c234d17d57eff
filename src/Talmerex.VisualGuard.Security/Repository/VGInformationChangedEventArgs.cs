using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// An item of the repository that was inserted, changed or deleted, as found by a refresh.
    /// </summary>
    public class VGInformationChangedEventArgs : EventArgs
    {
        public VGInformationChangedEventArgs(VGInformationChangeAction action, VGIInformation information)
        {
            Action = action;
            Information = information;
        }

        public VGInformationChangeAction Action { get; private set; }

        public VGIInformation Information { get; private set; }
    }
}
