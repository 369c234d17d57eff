using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Scripting
{
    /// <summary>
    /// Specifies the languages of the scripts.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGLanguages
    {
        /// <summary>
        /// The Description attribute supplies the display text, which differs from the member name.
        /// </summary>
        [Description("VB.Net")]
        VB = 0,
        CSharp = 1,
        /// <summary>
        /// Neutral is added last, so the existing values 0 and 1 keep their meaning.
        /// </summary>
        Neutral = 2
    }
}
