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
        OnlyAtDesignTime = 3
    }
}
