/*
 * An empty serializable class with only a public parameterless constructor and no state, hidden
 * from editor member lists.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
     [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VGIdentityServerClientInformation
    {
        #region Constructor
        public VGIdentityServerClientInformation()
        {

        }
        #endregion Constructor
    }
}
