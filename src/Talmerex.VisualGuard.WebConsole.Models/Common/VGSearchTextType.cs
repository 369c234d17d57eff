namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    /// <summary>
    /// Contains is the default value, so an unset search type matches on any part of the text.
    /// </summary>
    public enum VGSearchTextType
    {
        /// <summary>
        /// The Contains modifier names a part of a string.
        /// </summary>
        Contains,

        /// <summary>
        /// The IsExactly modifier compares the whole string.
        /// </summary>
        Exactly,

        /// <summary>
        /// The IsLike modifier searches for the beginning of a string.
        /// </summary>
        StartsWith,

        /// <summary>
        /// The IsEndingWith modifier searches for the trailing characters in a string.
        /// </summary>
        EndsWith
    }
}
