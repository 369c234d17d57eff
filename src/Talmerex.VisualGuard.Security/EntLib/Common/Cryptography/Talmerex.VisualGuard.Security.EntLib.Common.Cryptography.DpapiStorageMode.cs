using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Common.Cryptography
{
    /// <summary>
    /// Storage mode for the DP-API algorithm.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum DpapiStorageMode
    {
        /// <summary>
        /// No storage mode.
        /// </summary>
        None = 0,

        /// <summary>
        /// Store a key/value in MachineStore, using the Local Machine store.
        /// </summary>
        Machine = 1,

        /// <summary>
        /// Store a key/value in UserStore, using the user store for the current context.
        /// </summary>
        User = 2
    }
}
