using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Previous passwords of a user (hashes), newest first, to refuse the reuse of a recent one.
    /// </summary>
    [Serializable]
    public sealed class VGPasswordCollection : List<byte[]>
    {
        /// <summary>Keeps the hash as the newest entry and drops the entries beyond the length.</summary>
        internal void Push(byte[] hashedPassword, int historyLength)
        {
            if (hashedPassword == null)
                return;
            Insert(0, hashedPassword);
            if (historyLength < 0)
                historyLength = 0;
            if (Count > historyLength)
                RemoveRange(historyLength, Count - historyLength);
        }
    }
}
