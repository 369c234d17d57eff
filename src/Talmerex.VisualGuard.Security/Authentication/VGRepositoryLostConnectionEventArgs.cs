using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Authentication
{
    public class VGRepositoryLostConnectionEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a lost connection.
        /// </summary>
        /// <param name="isConnectionRestored">True when the connection came back.</param>
        /// <param name="isSessionEnded">True when the session of the user ended with the connection.</param>
        /// <param name="error">The error that broke the connection, if any.</param>
        public VGRepositoryLostConnectionEventArgs(bool isConnectionRestored, bool isSessionEnded, Exception error)
        {
            IsConnectionRestored = isConnectionRestored;
            IsSessionEnded = isSessionEnded;
            Error = error;
        }

        public bool IsConnectionRestored { get; private set; }

        public bool IsSessionEnded { get; private set; }

        public Exception Error { get; private set; }
    }
}
