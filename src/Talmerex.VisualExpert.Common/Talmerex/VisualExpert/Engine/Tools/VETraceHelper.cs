/*
 * Static front end for the engine's trace log. On first use the static constructor creates the log
 * folder if needed, points a VETraceListener at a timestamped file there and adds it to
 * Trace.Listeners. From then on, the Write variants and WriteException put a dated header on each
 * message and send it through the Trace class, which hands it to this listener and to any other
 * registered listener. SetLogName and SetLogFile move the same listener to another file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VETraceHelper
    {
        #region Fields

        /// <summary>
        /// Shared by every method here; it stays null if creating the log folder throws before it
        /// is built.
        /// </summary>
        private static readonly VETraceListener __veListener;
        private const string LogSeparator = "--------------------------------";

        #endregion

        static VETraceHelper()
        {
            __veListener = null;
            // Any failure is swallowed, so a folder that cannot be created leaves tracing without
            // this listener instead of failing type initialization.
            try
            {
                AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);
                string logFolder = VEFileSystemHelper.GetLogFolder();
                if(!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }
                __veListener = new VETraceListener();
               
                // The start time, to hundredths of a second, uses underscores and dashes in place
                // of colons and slashes so the name is valid for a file; each start gets its own
                // file.
                string fileName = "VEEngine_" + DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss.ff") + ".txt";
                string fullName = Path.Combine(logFolder, fileName);
                __veListener.SetLogPath(fullName);
                // The listener is registered only after its path is set, so a failure in
                // SetLogPath keeps it out of Trace.Listeners.
                System.Diagnostics.Trace.Listeners.Add(__veListener);  
            }
            catch(Exception)
            {
            }
        }

        #region Properties

        private static bool IsReady
        {
            get
            {
                return __veListener.IsEnable;
            }
        }

        /// <summary>
        /// Sets the name of the log.
        /// </summary>
        /// <param name="logName">The name of the log.</param>
        public static void SetLogName(string logName)
        {
            string logFolder = VEFileSystemHelper.GetLogFolder();
            if (!Directory.Exists(logFolder))
                Directory.CreateDirectory(logFolder);

            // If logName is an absolute path, Path.Combine returns it unchanged and the log folder
            // is ignored.
            string fileLogName = Path.Combine(logFolder, logName);

            SetLogFile(fileLogName);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the log file.
        /// </summary>
        /// <param name="file">Name of the file.</param>
        public static void SetLogFile(string file)
        {
            // Moves the existing listener to the new file, creating the file if it does not exist;
            // the listener's registration is not touched.
            __veListener.SetLogPath(file);
        }

        /// <summary>
        /// Gets the log file.
        /// </summary>
        /// <value>The log file.</value>
        public static string LogFile
        {
            get
            {
                return __veListener.LogPath;
            }
        }
        /// <summary>
        /// Traces infos in outputs.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Write(string message)
        {
            string header = GetHeader(TraceEventType.Information); ;

            Trace.TraceInformation(header + message);

        }

        /// <summary>
        /// Writes a trace information in debug mode only.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void WriteInDebug(string message)
        {
            // Checked at run time through VEDebugConfig, unlike WriteInVSDebug, whose calls the
            // compiler drops unless DEBUG is defined. The header says Verbose, but the entry still
            // goes out through TraceInformation.
            if (VEDebugConfig.IsDebugMode)
            {
                string header = GetHeader(TraceEventType.Verbose); ;

                Trace.TraceInformation(header + message);
            }
        }

        /// <summary>
        /// Traces infos in outputs.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        public static void Write(string message, params object[] args)
        {
            string header = GetHeader(TraceEventType.Information); ;

            // message is a composite format string, so braces meant literally must be doubled.
            Trace.TraceInformation(header + string.Format(message, args));
        }

        /// <summary>
        /// Writes a trace information in DEBUG builds only.
        /// </summary>
        /// <param name="message">The message.</param>
        [Conditional("DEBUG")]
        public static void WriteInVSDebug(string message)
        {
            string header = GetHeader(TraceEventType.Verbose);
            Trace.TraceInformation(header + message);
        }

        /// <summary>
        /// Traces errors in outputs.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        public static Exception TraceError(string message, params object[] args)
        {
            // Returns the logged exception without throwing it, so a caller can write throw
            // VETraceHelper.TraceError(...).
            return VETraceHelper.WriteException(new InvalidOperationException(string.Format(message, args)));
        }

        /// <summary>
        /// Writes an exception
        /// </summary>
        /// <param name="ex">exception</param>
        public static Exception WriteException(Exception ex)
        {
            // Any failure while logging is swallowed, so the caller always gets back the exception
            // it passed in.
            try
            {
                string header = GetHeader(TraceEventType.Error);

                // A copy of the reference is passed by ref because the extractor moves it down to
                // null; ex itself is left intact for the return.
                Exception exception = ex;
                string error = ExtractAllDetailsFromException(ref exception);

                Trace.TraceError(header + error);
                Trace.Flush();
                return ex;
            }
            catch
            {
                return ex;
            }
        }

        /// <summary>
        /// Walks from the given exception through each InnerException. For each level it appends
        /// the message and the stack trace, and for SqlException levels it first adds the error
        /// code, number, class and every SqlError. A separator line goes between levels, so one
        /// inner exception gives two blocks. A null input returns an empty string, and an exception
        /// thrown part-way returns the text gathered so far.
        /// </summary>
        public static string ExtractAllDetailsFromException(ref Exception exception)
        {
            string error = string.Empty;
            try
            {
                while (exception != null)
                {
                    if (exception is SqlException)
                    {
                        SqlException sqlException = exception as SqlException;
                        StringBuilder sqlExceptionDetails = new StringBuilder();
                        sqlExceptionDetails.Append(string.Format(
                            "SQL Exception - Error code : {0} ,", sqlException.ErrorCode));
                        sqlExceptionDetails.Append(string.Format("Number : {0} ,", sqlException.Number));
                        sqlExceptionDetails.Append(string.Format("Class : {0} ,", sqlException.Class));
                        foreach (SqlError se in sqlException.Errors)
                        {
                            sqlExceptionDetails.Append(string.Format("Errors : {0},", se.ToString()));
                        }

                        error += sqlExceptionDetails.ToString();
                    }

                    error += $"Message=>{exception.Message}{Environment.NewLine}StackTrace=>{exception.StackTrace}{Environment.NewLine}";
                    exception = exception.InnerException;

                    if (exception != null)
                    {
                        error = error + "------------- InnerException -------------" + Environment.NewLine;
                    }
                }
            }
            catch (Exception)
            {
            }
            return error;
        }

        /// <summary>
        /// Returns the header for a traced message.
        /// </summary>
        /// <param name="type">The type of the message.</param>
        /// <returns>The header.</returns>
        private static string GetHeader(TraceEventType type)
        {
            // The enum name is the label, so an error message starts with date, time, then " :
            // Error --- ".
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " : " + type + " --- ";
        }

        private static string GetDate()
        {
            return DateTime.Now.ToLongDateString();
        }
        #endregion
    }
}
