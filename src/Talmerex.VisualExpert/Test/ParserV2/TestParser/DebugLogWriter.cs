/*
 * A log writer whose Write ignores all its arguments and outputs nothing. Its private helpers
 * format the title, message, severity and exception as labeled strings, like the console writer's.
 */
using System;
using System.Diagnostics;

namespace Test.ParserV2.TestParser
{
    internal class DebugLogWriter : IWriter
    {
        public void Write(string title, string message, TraceLevel severity, Exception ex)
        {
        }

        private string GetExceptionInfo(Exception ex)
        {
            return string.Format("Exception: {0}", ex.ToString());
        }

        private string GetSeverityInfo(TraceLevel severity)
        {
            return string.Format("Severity: {0}", severity);
        }

        private string GetTitleInfo(string title)
        {
            return string.Format("Title: {0}", title);
        }

        private string GetMessageInfo(string message)
        {
            return string.Format("Message: {0}", message);
        }
    }
}
