/*
 * Times an operation with a Stopwatch that starts in the constructor. Disposing the tracer,
 * typically at the end of a using block, stops the watch, writes "Time taken for 'name' : elapsed"
 * through VGTrace.WriteInfo when that flag is set, and drops the watch. StopTimer can freeze the
 * reading earlier, and ElapsedTime reads it for as long as the watch still exists.
 */
namespace Talmerex.VisualGuard.Security.Helpers
{
    using System;
    using System.Diagnostics;

    internal sealed class VGTimeTracer : IDisposable
    {
        private string ClassName
        {
            get
            {
                return "VGTimeTracer";
            }
        }

        /// <summary>
        /// Null after Dispose. ElapsedTime then returns TimeSpan.Zero, and StopTimer does nothing.
        /// </summary>
        Stopwatch _stopwatch = null;
        string _operationName = string.Empty;
        bool _callInDebugModeOnly = false;
        bool _isWriteInformationToTrace = false;

        /// <summary>
        /// Sets both flags to true, so the elapsed time is written when the tracer is disposed.
        /// </summary>
        internal VGTimeTracer(string strOperationName)
            : this(strOperationName, true, true)
        {
        }

        internal VGTimeTracer(string strOperationName, bool callInDebugModeOnly, bool isWriteInfoToVGTrace)
        {
            this._callInDebugModeOnly = callInDebugModeOnly;
            this._operationName = strOperationName;
            this._isWriteInformationToTrace = isWriteInfoToVGTrace;
            if (this._callInDebugModeOnly)
            {
                this.StartTimer();
            }
            else
            {
                this.StartTimer();
            }
        }

        internal TimeSpan ElapsedTime
        {
            get
            {
                if (null == this._stopwatch)
                {
                    return default(TimeSpan);
                }

                return this._stopwatch.Elapsed;
            }
        }

        internal void StopTimer()
        {
            if (null != this._stopwatch && this._stopwatch.IsRunning)
            {
                this._stopwatch.Stop();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// A second Dispose writes nothing, because DisposeStopWatch finds the watch already null.
        /// </summary>
        public void Dispose()
        {
            if (this._callInDebugModeOnly)
            {
                this.DisposeStopWatch();
            }
            else
            {
                this.DisposeStopWatch();
            }
        }

        #endregion

        private void StartTimer()
        {
            this._stopwatch = new Stopwatch();
            this._stopwatch.Start();
        }

        private void DisposeStopWatch()
        {
            if (null != this._stopwatch)
            {
                if (this._stopwatch.IsRunning)
                {
                    this._stopwatch.Stop();
                }

                if (this._isWriteInformationToTrace)
                {
                    // The line appears only if VGTrace.Level is Info or Verbose, for example "Time
                    // taken for 'Load' : 00:00:01.2500000".
                    VGTrace.WriteInfo(string.Format("Time taken for '{0}' : {1}", this._operationName, this._stopwatch.Elapsed), ClassName, "DisposeStopWatch"); 
                }

                this._stopwatch = null;
            }
        }
    }
}
