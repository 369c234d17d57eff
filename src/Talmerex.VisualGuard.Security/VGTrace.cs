/*
 * A static tracing front end. The static constructor reads a TraceSwitch named "VisualGuard" once
 * to set Level. Each Write method checks Level, builds an entry with a timestamp and an optional
 * class and method tag, and passes it to WriteLineIf, which writes under a lock to
 * System.Diagnostics.Trace in the "Visual Guard" category and to an optional extra listener.
 * TraceException logs an exception's stack traces once and returns it for rethrowing. Calls to the
 * Conditional methods are dropped unless TRACE, or DEBUG for WriteDebug, is defined where they are
 * called.
 */
using Talmerex.VisualGuard.Security.Common;
namespace Talmerex.VisualGuard.Security
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The class stays public but is hidden from editor listings. The private constructor prevents
    /// instances, so every member is used statically.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class VGTrace
    {

        /// <summary>
        /// A single lock shared by WriteLineIf, TraceExceptionIf and the DefaultListener setter, so
        /// that the banner, entry lines and listener swaps from different threads do not
        /// interleave.
        /// </summary>
        private static readonly object critSec = new Object();
        /// <summary>
        /// Cleared by the first WriteLineIf call that gets past its checks. The row of asterisks
        /// therefore marks the start of output only once for the life of the static state.
        /// </summary>
        private static bool firstTrace = true;
        /// <summary>
        /// An optional extra listener set through DefaultListener. While it is null, output goes
        /// only to Trace.
        /// </summary>
        private static TraceListener listener;
        /// <summary>
        /// Held weakly so that remembering the last logged exception does not keep it alive. It is
        /// used to skip logging the same exception object twice in a row.
        /// </summary>
        private static WeakReference lastException;
        private static TraceLevel level;

        private VGTrace()
        {
        }

        static VGTrace()
        {
            try
            {
                // Reads the switch from the application configuration. With no entry configured, a
                // TraceSwitch defaults to Off.
                TraceSwitch ts = new TraceSwitch("VisualGuard", SR.TraceSwitchDescription);
                VGTrace.level = ts.Level;
                // With a debugger attached the level becomes at least Info. Off, Error and Warning
                // are raised to Info, Info is unchanged, and Verbose is kept.
                if (System.Diagnostics.Debugger.IsAttached && VGTrace.level != System.Diagnostics.TraceLevel.Verbose)
                {
                    VGTrace.level = System.Diagnostics.TraceLevel.Info;
                }
            }
            catch (Exception e)
            {
                // If reading the switch throws, Level falls back to Info and the message goes to
                // both Trace and the console.
                try
                {
                    VGTrace.level = System.Diagnostics.TraceLevel.Info;
                    Trace.TraceError(e.Message);
                    Console.WriteLine(e.Message);
                }
                catch (Exception e2)
                {
                    throw e2;
                }
            }
        }

        /// <summary>
        /// Represents the current value of the switch.
        /// </summary>
        /// <value>One of the <see cref="T:System.Diagnostics.TraceLevel"/> values indicating the current value of the switch.</value>
        public static System.Diagnostics.TraceLevel Level
        {
            get
            {
                return level;
            }
            // Every write reads Level on each call, so a change made here applies to the next
            // entry. The assignment is not taken under the lock.
            set
            {
                level = value;
            }
        }

        /// <summary>
        /// Checks whether the switch's value is set to <see cref="F:System.Diagnostics.TraceLevel.Verbose"/> with all trace information.
        /// </summary>
        /// <value><c>true</c> if the switch's value is set to <see cref="F:System.Diagnostics.TraceLevel.Verbose"/>; otherwise, <c>false</c>.</value>
        public static bool TraceVerbose
        {
            get
            {
                // TraceLevel is ordered Off=0, Error=1, Warning=2, Info=3, Verbose=4, so each >=
                // test means "this level or more detailed". For example, at Info, TraceWarning and
                // TraceError are true and TraceVerbose is false.
                return VGTrace.Level >= System.Diagnostics.TraceLevel.Verbose;
            }
        }

        /// <summary>
        /// Checks whether the switch's value is set to <see cref="F:System.Diagnostics.TraceLevel.Warning"/> or higher.
        /// </summary>
        /// <value><c>true</c> if the current value is set to <see cref="F:System.Diagnostics.TraceLevel.Warning"/> or higher; otherwise, <c>false</c>.</value>
        public static bool TraceWarning
        {
            get
            {
                return VGTrace.Level >= System.Diagnostics.TraceLevel.Warning;
            }
        }

        /// <summary>
        /// Checks whether the switch's value is set to <see cref="F:System.Diagnostics.TraceLevel.Off"/>.
        /// </summary>
        /// <value><c>true</c> if the current value is set to <see cref="F:System.Diagnostics.TraceLevel.Off"/>; otherwise, <c>false</c>.</value>
        public static bool TraceOff
        {
            get
            {
                return VGTrace.Level == System.Diagnostics.TraceLevel.Off;
            }
        }

        /// <summary>
        /// Checks whether the switch's value is set to  <see cref="F:System.Diagnostics.TraceLevel.Info"/> or higher.
        /// </summary>
        /// <value><c>true</c> if the current value is set to  <see cref="F:System.Diagnostics.TraceLevel.Info"/> or higher; otherwise, <c>false</c>.</value>
        public static bool TraceInfo
        {
            get
            {
                return VGTrace.Level >= System.Diagnostics.TraceLevel.Info;
            }
        }

        /// <summary>
        /// Checks whether the switch's value is set to  <see cref="F:System.Diagnostics.TraceLevel.Error"/> or higher.
        /// </summary>
        /// <value><c>true</c> if the current value is set to  <see cref="F:System.Diagnostics.TraceLevel.Error"/> or higher; otherwise, <c>false</c>.</value>
        public static bool TraceError
        {
            get
            {
                return VGTrace.Level >= System.Diagnostics.TraceLevel.Error;
            }
        }

        [Conditional("TRACE")]
        public static void WriteLineIf(bool condition, string text)
        {
            // Only a false condition or Off stops the write here. Finer filtering by level is left
            // to the calling Write methods.
            if (!condition || VGTrace.Level == TraceLevel.Off)
            {
                return;
            }
            lock (VGTrace.critSec)
            {
                if (VGTrace.firstTrace)
                {
                    VGTrace.firstTrace = false;
                    Trace.WriteLine("*******************************************************", "Visual Guard");
                    if (VGTrace.listener != null)
                    {
                        VGTrace.listener.WriteLine("*******************************************************", null);
                    }
                }
                // Trace.WriteLine reaches every listener in Trace.Listeners. The extra listener
                // gets the line with no category and is flushed after each line.
                Trace.WriteLine(text, "Visual Guard");
                if (VGTrace.listener != null)
                {
                    VGTrace.listener.WriteLine(text, null);
                    VGTrace.listener.Flush();
                }
            }
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        internal static void WriteInfo(string text, string className, [CallerMemberName] string methodName = null)
        {
            // Checking here avoids building the tagged string when Info output is off. The
            // one-argument overload checks again.
            if (VGTrace.Level < TraceLevel.Info)
            {
                return;
            }

            // Blank or whitespace parts become placeholders, and CallerMemberName fills methodName
            // when it is omitted. For example, WriteInfo(" Loaded ", "VGFoo") called from Init
            // yields "Loaded [<VGFoo.Init>]".
            text = (string.IsNullOrWhiteSpace(text)) ? "#EMPTYTEXT" : text.Trim();
            className = (string.IsNullOrWhiteSpace(className)) ? "#EMPTYCLASSNAME" : className.Trim();
            methodName = (string.IsNullOrWhiteSpace(methodName)) ? "#EMPTYMETHODNAME" : methodName.Trim();
            text = text + " [<" + className + "." + methodName + ">]";
            WriteInfo(text);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteInfo(string text)
        {
            if (VGTrace.Level < TraceLevel.Info)
            {
                return;
            }
            // The entry is "==> timestamp: text", using the "u" format yyyy-MM-dd HH:mm:ssZ. When
            // the text has a line break after its first character, a closing "<==" line is added.
            // A text that starts with a line break gets no marker, and a null text throws at
            // IndexOf.
            string entry = "==> " + DateTime.Now.ToString("u") + ": " + text;
            if (text.IndexOf(Environment.NewLine) > 0)
            {
                entry = entry + Environment.NewLine + "<==";
            }
            VGTrace.WriteLineIf(true, entry);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteError(string errorText, params object[] args)
        {
            if (VGTrace.Level < TraceLevel.Error)
            {
                return;
            }
            // string.Format throws FormatException if errorText has a stray brace or a placeholder
            // index past args. A call with two or three string arguments binds to the className
            // overload instead, because string is a closer match than object.
            VGTrace.WriteError(string.Format(errorText, args));
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteError(string text)
        {
            if (VGTrace.Level < TraceLevel.Error)
            {
                return;
            }
            // Uses the same entry layout as WriteInfo, and only the level threshold differs.
            string entry = "==> " + DateTime.Now.ToString("u") + ": " + text;
            if (text.IndexOf(Environment.NewLine) > 0)
            {
                entry = entry + Environment.NewLine + "<==";
            }
            VGTrace.WriteLineIf(true, entry);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteError(string text, string className, [CallerMemberName] string methodName = null)
        {
            if (VGTrace.Level < TraceLevel.Error)
            {
                return;
            }

            // Uses the same placeholder and tag rules as the tagged WriteInfo, then passes the
            // result to the one-argument WriteError.
            text = (string.IsNullOrWhiteSpace(text)) ? "#EMPTYTEXT" : text.Trim();
            className = (string.IsNullOrWhiteSpace(className)) ? "#EMPTYCLASSNAME" : className.Trim();
            methodName = (string.IsNullOrWhiteSpace(methodName)) ? "#EMPTYMETHODNAME" : methodName.Trim();
            string strTemp = text + " [<" + className + "." + methodName + ">]";
            VGTrace.WriteError(strTemp);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteWarning(string text, string className, [CallerMemberName] string methodName = null)
        {
            if (VGTrace.Level < TraceLevel.Warning)
            {
                return;
            }

            text = (string.IsNullOrWhiteSpace(text)) ? "#EMPTYTEXT" : text.Trim();
            className = (string.IsNullOrWhiteSpace(className)) ? "#EMPTYCLASSNAME" : className.Trim();
            methodName = (string.IsNullOrWhiteSpace(methodName)) ? "#EMPTYMETHODNAME" : methodName.Trim();
            string strTemp = text + " [<" + className + "." + methodName + ">]";
            VGTrace.WriteWarning(strTemp);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteWarning(string text, params object[] args)
        {
            if (VGTrace.Level < TraceLevel.Warning)
            {
                return;
            }
            // Formats first and then reuses the one-argument overload, which checks the Warning
            // level again.
            VGTrace.WriteWarning(string.Format(text, args));
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteWarning(string text)
        {
            if (VGTrace.Level < TraceLevel.Warning)
            {
                return;
            }
            string entry = "==> " + DateTime.Now.ToString("u") + ": " + text;
            if (text.IndexOf(Environment.NewLine) > 0)
            {
                entry = entry + Environment.NewLine + "<==";
            }
            VGTrace.WriteLineIf(true, entry);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteVerbose(string text, params object[] args)
        {
            if (VGTrace.Level < TraceLevel.Verbose)
            {
                return;
            }
            // The Verbose counterpart of the formatted WriteWarning, with the same FormatException
            // rule for bad placeholders.
            VGTrace.WriteVerbose(string.Format(text, args));
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        public static void WriteVerbose(string text)
        {
            if (VGTrace.Level < TraceLevel.Verbose)
            {
                return;
            }
            string entry = "==> " + DateTime.Now.ToString("u") + ": " + text;
            if (text.IndexOf(Environment.NewLine) > 0)
            {
                entry = entry + Environment.NewLine + "<==";
            }
            VGTrace.WriteLineIf(true, entry);
        }

        [System.Diagnostics.ConditionalAttribute("TRACE")]
        internal static void WriteVerbose(string text, string className, [CallerMemberName] string methodName = null)
        {
            if (VGTrace.Level < TraceLevel.Verbose)
            {
                return;
            }

            text = (string.IsNullOrWhiteSpace(text)) ? "#EMPTYTEXT" : text.Trim();
            className = (string.IsNullOrWhiteSpace(className)) ? "#EMPTYCLASSNAME" : className.Trim();
            methodName = (string.IsNullOrWhiteSpace(methodName)) ? "#EMPTYMETHODNAME" : methodName.Trim();
            text = text + " [<" + className + "." + methodName + ">]";
            WriteVerbose(text);
        }

        [System.Diagnostics.ConditionalAttribute("DEBUG")]
        public static void WriteDebug(string text)
        {
            // Gated on Info rather than Verbose. It writes only in callers compiled with DEBUG
            // defined.
            if (VGTrace.Level < TraceLevel.Info)
            {
                return;
            }
            string entry = "==> " + DateTime.Now.ToString("u") + ": " + text;
            if (text.IndexOf(Environment.NewLine) > 0)
            {
                entry = entry + Environment.NewLine + "<==";
            }
            VGTrace.WriteLineIf(true, entry);
        }

        public static Exception TraceException(Exception e)
        {
            // Returns the same exception, so a catch block can write throw
            // VGTrace.TraceException(e) and keep the original object.
            return VGTrace.TraceExceptionIf(true, e);
        }

        public static Exception TraceExceptionIf(bool condition, Exception e)
        {
            if (!condition || VGTrace.Level == TraceLevel.Off)
            {
                return e;
            }
            lock (VGTrace.critSec)
            {
                // When this exact object was the last one logged and is still alive, nothing is
                // written. An exception passed up through several catch blocks is therefore logged
                // once, but only the most recent one is remembered, so A, then B, then A logs A
                // twice.
                if (VGTrace.lastException != null && VGTrace.lastException.IsAlive && object.ReferenceEquals(e, (Exception)VGTrace.lastException.Target))
                {
                    return e;
                }
                VGTrace.lastException = new WeakReference(e);
                string str = string.Empty;
                // Starts with the outer stack trace, then appends the trace of each inner
                // exception while walking InnerException. On the first pass the reference check
                // keeps e's trace from being added twice.
                str += e.StackTrace;
                Exception current = e;
                while (current != null)
                {
                    if (!object.ReferenceEquals(current, e))
                    {
                        str += current.StackTrace;
                    }

                    // Exception details:
                    if (current is UnauthorizedAccessException)
                    {
                        if (VGOSPlatformInfo.IsWindows)
                        {
                            str += SR.TraceWindowdIdentity(System.Security.Principal.WindowsIdentity.GetCurrent().Name);
                        }
                        else
                        {
                            str += SR.TraceWindowdIdentity(Environment.MachineName + "\\" + Environment.UserName);
                        }
                        // The walk stops at the first UnauthorizedAccessException, which can be e
                        // itself. Deeper stack traces are not appended here, although e.ToString()
                        // below still lists the inner exceptions.
                        break;
                    }
                    current = current.InnerException;
                }
                str += SR.TraceExceptionText(e.ToString());
                // The condition is always true at this point, because a false value has already
                // returned.
                VGTrace.WriteLineIf(condition, str);
                return e;
            }
        }


        public static TraceListener DefaultListener
        {
            get
            {
                return VGTrace.listener;
            }
            set
            {
                // Assigning the same reference returns without flushing. Otherwise the old
                // listener is flushed, but not closed, before it is replaced, and assigning null
                // stops the extra output. The getter reads the field without the lock.
                lock (VGTrace.critSec)
                {
                    if (VGTrace.listener == value)
                    {
                        return;
                    }
                    if (VGTrace.listener != null)
                    {
                        VGTrace.listener.Flush();
                    }
                    VGTrace.listener = value;
                }
            }
        }
    }
}
