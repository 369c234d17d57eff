namespace Talmerex.VisualGuard.Security.Core.ExecutionEngine
{
    using System;
    using Talmerex.VisualGuard.Security.Permission.Execution;

    /// <summary>
    /// VGNetCoreExecutionEngine
    /// </summary>
    internal sealed class VGNetCoreExecutionEngine : VGBaseExecutionEngine
    {
        #region Fields
        /// <summary>
        /// Set once inside the lock during explicit disposal, so later Dispose calls return early.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Serialises clearing the principal with setting the disposed flag.
        /// </summary>
        private object lockObj = new object();

        private bool useInterception;

        private DateTime lastCleanUp = DateTime.MinValue;

        private bool checkForAspNet;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the VGNetCoreExecutionEngine class.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="securityErrorHandler">The security error handler.</param>
        /// <param name="useInterception">If we should use interception.</param>
        /// <param name="checkForAspNet">if set to <c>true</c> [check for asp net].</param>
        public VGNetCoreExecutionEngine(
                                 VGIPrincipal principal,
                                 VGSecurityErrorEventHandler securityErrorHandler,
                                 bool useInterception,
                                 bool checkForAspNet)
            : base(principal, securityErrorHandler, checkForAspNet)
        {
            this.useInterception = useInterception;
            this.checkForAspNet = checkForAspNet;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the type of the Execution engine.
        /// </summary>
        /// <value>The type of the execution engine.</value>
        public override VGExecutionEngineType Type
        {
            get { return VGExecutionEngineType.VGNetCoreExecutionEngine; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Releases all resources used by this <see cref="T:Talmerex.VisualGuard.Security.Permission.Execution.VGBaseExecutionEngine"></see>.
        /// </summary>
        public override void Dispose()
        {
            // Releases this class's state first, then suppresses the finalizer, and only then lets
            // the base class release its own.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            base.Dispose();
        }
        #endregion

        #region Implementation of IDisposable
        /// <summary>
        /// Releases the resources used by this instance.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        private void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls harmless: the principal is cleared at most once.
            if (this.disposed)
            {
                return;
            }

            // Called from the finalizer with false, in which case nothing is touched, because the
            // principal may already have been finalized.
            if (disposing)
            {
                // The lock keeps clearing the principal and marking as disposed as one step for
                // concurrent Dispose calls.
                lock (this.lockObj)
                {
                    if (this.Principal != null)
                    {
                        this.Principal = null;
                    }

                    // Set only on the disposing path, so running the finalizer never marks the
                    // instance as disposed.
                    this.disposed = true;
                }
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="VGNetCoreExecutionEngine" /> class.
        /// </summary>
        ~VGNetCoreExecutionEngine()
        {
            // Reached only when Dispose was never called, since Dispose suppresses finalization.
            this.Dispose(false);
        }
        #endregion
    }
}
