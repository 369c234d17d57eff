using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Unlike the framework attribute enum, zero here is Always.
    /// </summary>
    [Serializable]
    public enum VGEditorBrowsableState
    {
        Always = 0,
        OnlyIfBrowsable = 1,
        Never = 2,
        OnlyAtDesignTime = 3,
        /// <summary>Internal plumbing of the tools' objects, not offered for securing.</summary>
        Internal = 4,
        /// <summary>Offered only in the advanced view of the tools.</summary>
        Advanced = 5
    }
}
