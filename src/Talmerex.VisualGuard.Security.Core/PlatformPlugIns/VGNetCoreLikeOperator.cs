namespace Talmerex.VisualGuard.Security.Core.PlatformPlugIns
{
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

    /// <summary>
    /// VGNetCoreLikeOperator
    /// </summary>
    internal class VGNetCoreLikeOperator : VGIPlatformPlugInLikeOperator, VGIPlatformPlugIn
    {
        #region Methods
        /// <summary>
        /// Likes the string.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="pattern">Pattern.</param>
        /// <param name="compareMethodText">Compare method.</param>
        /// <returns>Always false.</returns>
        public object LikeString(string text, string pattern, string compareMethodText)
        {
            // Returns a boxed false for any input, so no text matches any pattern and the compare
            // method text is never read.
            return false;
        }
        #endregion
        }
}
