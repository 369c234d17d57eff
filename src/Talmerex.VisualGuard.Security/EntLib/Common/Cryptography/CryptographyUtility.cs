using System;

namespace Talmerex.VisualGuard.Security.EntLib.Common.Cryptography
{
    /// <summary>Helpers of the cryptography block.</summary>
    internal static class CryptographyUtility
    {
        /// <summary>Writes the failure of a cryptographic operation to the VisualGuard trace.</summary>
        internal static void LogCryptographyException(Exception exception)
        {
            VGTrace.TraceException(exception);
        }
    }
}
