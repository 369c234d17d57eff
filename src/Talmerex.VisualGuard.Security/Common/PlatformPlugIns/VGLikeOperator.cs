using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns
{
    /// <summary>
    /// A class used to call the "Like" operator.
    /// </summary>
    internal sealed class VGLikeOperator
    {
        /// <summary>
        /// Determines whether [is [like] string] [the specified pattern].
        /// </summary>
        /// <param name="text">Specifies the text to search.</param>
        /// <param name="pattern">Specifies the "pattern" used to search; * (asterisk) represents multiple; ? (question mark) a single character; # (sharp) a number; [a-z] a range of characters.</param>
        /// <param name="compareMethodText">The compar method text.</param>
        /// <returns>
        ///   <c>true</c> if [is [like] string] [the specified pattern]; otherwise, <c>false</c>.
        /// </returns>
        internal static object LikeString(string text, string pattern, string compareMethodText)
        {
            // The match is done by the current platform provider; the comparison mode is passed
            // through as text and the result comes back untyped as object.
            return VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInsProvider.VGLikeOperatorHelper.LikeString(text, pattern, compareMethodText);
        }
    }
}
