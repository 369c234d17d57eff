/*
 * Writes each log entry to the console as labeled title, message, severity and exception lines,
 * followed by a dashed separator and two blank lines.
 */
using System;
using System.Diagnostics;

namespace Test.ParserV2.TestParser
{
    class ConsoleLogWriter : IWriter
    {
        public void Write(string title, string message, TraceLevel severity, Exception ex)
        {
            Console.WriteLine(GetTitleInfo(title));
            Console.WriteLine(GetMessageInfo(message));
            Console.WriteLine(GetSeverityInfo(severity));
            Console.WriteLine(GetExceptionInfo(ex));
            Console.WriteLine("-------------------------------------------------------------------------");
            Console.WriteLine("");
            Console.WriteLine("");
        }

		/// <summary>
		/// A null exception gives an empty string, so a blank line is printed in place of the
		/// exception line.
		/// </summary>
		private string GetExceptionInfo(Exception ex)
        {
			if (ex == null)
				return string.Empty;
            else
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
