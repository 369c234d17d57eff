/*
 * Writes log entries through an IVEProvider and times work with Stopwatch objects. One timer
 * covers the whole analysis, and a second single timer is shared by every StartWatch and StopWatch
 * call. StopWatch(operation) stops that timer and logs the elapsed time under a title chosen from
 * the operation type. Both watch fields stay null until their Start method runs, so any Stop or
 * GetElapsed call must follow a Start.
 */
using System;
using Talmerex.VisualExpert.Common;
using System.Diagnostics;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    public class Logger {
        IVEProvider _engine;

        public IVEProvider Engine {
            get { return _engine; }
        }

        public Logger(IVEProvider engine) {
            _engine = engine;
        }

        #region Analyze Watch
        Stopwatch analyzeWatch;

        public void LogAnalyzeStarted() {
            analyzeWatch = Stopwatch.StartNew();
        }

        public void LogAnalyzeStopped() {
            analyzeWatch.Stop();
        }
        #endregion

        #region Logging
        /// <summary>
        /// With an inner exception, a new Exception carrying errorMessage wraps it. Without one,
        /// null is passed on and errorMessage is not logged at all.
        /// </summary>
        public void LogException(string title, string message, string errorMessage, Exception exception, TraceLevel level) {
            Exception currentException = null;
            if (exception != null) {
                currentException = new Exception(errorMessage, exception);
            } else {
                currentException = exception;
            } 
            LogException(title, message, currentException, level);
        }

        public void LogException(string title, string message, Exception exception, TraceLevel level) {
            Engine.WriteLog(title, message, level, exception);
        }

        #endregion

        #region Chronometer

        /// <summary>
        /// There is one operation timer, so a second StartWatch restarts it and overlapping
        /// operations cannot be timed separately.
        /// </summary>
        Stopwatch operationWatch;

        public void StartWatch() {
            operationWatch = Stopwatch.StartNew();
        }

        public void StopWatch() {
            operationWatch.Stop();
        }

        public TimeSpan GetElapsed() {
            return operationWatch.Elapsed;
        }

        /// <summary>
        /// The operation argument is ignored, and every operation shares operationWatch.
        /// </summary>
        public void StartWatch(OperationType operation) {
            StartWatch();
        }

        public void StopWatch(OperationType operation) {
            StopWatch();

            string message = GetOperationMessage(operation);
            // Example: a parse that took 2.5 seconds logs the title "Parsing source code files"
            // with the message "Total Time:00:00:02.5000000".
            this.Engine.WriteLog(message, "Total Time:" + GetElapsed().ToString(), TraceLevel.Info, null);
        }

        /// <summary>
        /// The language-specific variants collapse onto four titles. Any operation type not listed
        /// gets an empty title.
        /// </summary>
        string GetOperationMessage(OperationType operation) {
            string message;
            bool stop = false;

            message = string.Empty;

            switch (operation) {
                case OperationType.ParsingFiles:
                case OperationType.ParsingCSharpFile:
                case OperationType.ParsingPowerBuilderFile:
                case OperationType.ParsingSqlServerFile:
                case OperationType.ParsingOracleFile:
                    message = @"Parsing source code files";
                    break;

                case OperationType.ResolvingLinks:
                case OperationType.ResolvingCSharpLinks:
                case OperationType.ResolvingPowerBuilderLinks:
                case OperationType.ResolvingSqlServerLinks:
                case OperationType.ResolvingOracleLinks:
                    message = @"Resolving links against generated items";
                    break;

                case OperationType.ParsingLiterals:
                case OperationType.ParsingCSharpLiterals:
                case OperationType.ParsingPowerBuilderLiterals:
                case OperationType.ParsingSqlServerLiterals:
                case OperationType.ParsingOracleLiterals:
                    message = @"Parsing source code literals";
                    break;

                case OperationType.RecordingItemsAndLinks:
                    message = @"Recording generated items and links";
                    break;
            }

            return message;
        }
        #endregion

        #region Report progress
        public void ReportProgress(AnalyzeSetup setup) {
            // Call this once per finished unit of work; each call advances the secondary progress
            // reporter by one step.
            setup.ProgressReporter.Secondary.SetIncrease();
        }
        #endregion


    }
}
