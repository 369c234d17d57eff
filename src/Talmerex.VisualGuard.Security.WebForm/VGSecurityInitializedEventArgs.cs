using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// Defines the arguments passed to events from the VGHttpModule class.
    /// </summary>
    public class VGSecurityInitializedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="runtime">The current runtime instance.</param>
        internal VGSecurityInitializedEventArgs(VGSecurityRuntime runtime)
        {
            this.runtime = runtime;
        }

        /// <summary>
        /// Gets or sets the runtime instance corresponding to the session that has started.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown when methos is set to null.</exception>
        public VGSecurityRuntime Runtime
        {
            get { return runtime; }
            // Handlers may swap in another runtime, but never null.
            set
            {
                VGArgumentValidation.CheckForNullReference(value, "Runtime");
                runtime = value;
            }
        }

        private VGSecurityRuntime runtime;
    }
}
