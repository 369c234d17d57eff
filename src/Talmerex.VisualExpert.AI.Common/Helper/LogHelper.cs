/*
 * Writes log lines to one text file per UTC day in a Logs folder under ContentRootPath, and adds
 * ILogger extension methods that tag each entry with an EventId built from a caller name and the
 * calling member. LogMessage and LogWrite both make sure the folder exists, pick the file for the
 * current UTC day, format one entry and append it. Any failure in those steps is swallowed, so
 * these two methods do not throw to the caller. LogWrite also records each entry in the request's
 * Logs list, so the next call can report the time elapsed since the previous entry.
 */
using Microsoft.Extensions.Logging;
using Talmerex.VisualExpert.AI.Common.Models;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Talmerex.VisualExpert.AI.Common.Helper
{
	/*
	 * LogInformation: Used to log non-critical information.
	 * LogWarning: Indicates a potential problem or unusual condition.
	 * LogError: Indicates a significant issue that caused the current request to fail.
	 * LogCritical: For critical errors that may crash the application.
	 * LogDebug: Used for debugging purposes to track internal state.
	 * LogTrace: Extremely detailed logs, typically for development.
	 * 
	 *  https://learn.microsoft.com/en-us/dotnet/api/microsoft.extensions.logging.loggerextensions.loginformation?view=net-7.0
	 *  https://learn.microsoft.com/en-us/dotnet/core/extensions/logging?tabs=command-line#how-filtering-rules-are-applied
	 */
	public static class LogHelper
	{
		// Folder for logging files
		public static string ContentRootPath { get; set; }

		/// <summary>
		/// Cached folder path, recomputed from ContentRootPath whenever it is empty or the folder
		/// no longer exists on disk.
		/// </summary>
		private static string LogFolderPath { get; set; }

		private static void CheckLogsDirectoryExistOrNot()
		{
			if (string.IsNullOrEmpty(LogFolderPath) || !Directory.Exists(LogFolderPath))
			{
				// Path.Combine throws when ContentRootPath is null; the callers' catch blocks then
				// drop the entry, so nothing is logged until the root path is set.
				LogFolderPath = Path.Combine(ContentRootPath, "Logs");
				if (!Directory.Exists(LogFolderPath))
					Directory.CreateDirectory(LogFolderPath);
			}
		}

		/// <summary>
		/// LogMessage
		/// </summary>
		/// <param name="operationOrMethodName"></param>
		/// <param name="titleOrClassName"></param>
		/// <param name="message"></param>
		/// <param name="exception"></param>
		public static void LogMessage(string operationOrMethodName, string titleOrClassName, string message = "", Exception exception = null)
		{
			// Every step sits inside the try, so a locked file, a missing root path or an I/O
			// error loses only this one entry.
			try
			{
				CheckLogsDirectoryExistOrNot();

				string logFilePath = GetLogFileName();
				StringBuilder logContent = GetLogString(titleOrClassName, operationOrMethodName, message);

				if (exception != null)
				{
					string errorMessage = GetExceptionMessage(exception);
					logContent.AppendLine(errorMessage);
				}

				using FileStream fileStream = new(logFilePath, FileMode.Append);
				using StreamWriter streamWriter = new(fileStream);

				streamWriter.WriteLine(logContent.ToString());
			}
			catch
			{

			}
		}

		/// <summary>
		/// Builds the top-level message, then walks the InnerException chain. It adds one "Inner
		/// Message" line per level and appends each non-empty stack trace after the outer one. An
		/// exception with one inner exception therefore yields two message lines and both traces in
		/// outer-to-inner order.
		/// </summary>
		private static string GetExceptionMessage(Exception exception)
		{
			if (exception == null) return "Exception";

			string errorMessage = string.Format("{0} {1}{2}", "Exception:", exception.Message, Environment.NewLine);
			string stackTrace = string.Empty;
			if (!string.IsNullOrEmpty(exception.StackTrace))
				stackTrace = exception.StackTrace;
			// includes inner exceptions
			for (var ex = exception; ex.InnerException != null; ex = ex.InnerException)
			{
				errorMessage += string.Format("Inner Message: {0}{1}.", ex.InnerException.Message, Environment.NewLine);
				if (!string.IsNullOrEmpty(ex.InnerException.StackTrace))
					stackTrace += ex.InnerException.StackTrace;
			}

			errorMessage += string.Format("Stack Trace: {0}.", stackTrace);
			return errorMessage;
		}

		private static StringBuilder GetLogString(string titleOrClassName, string operationOrMethodName, string message)
		{
			// The timestamp is UTC and uses slashes between hour, minute and second.
			return new StringBuilder(DateTime.UtcNow.ToString("yyyy-MM-dd HH/mm/ss") + " - " + titleOrClassName + "->" + operationOrMethodName + " " + message);
		}

		private static string GetLogFileName()
		{
			// One file per UTC day, named VisualExpert_AI_yyyy_MM_dd.txt, so entries written after
			// midnight UTC go to a new file.
			var fileName = string.Format("{0}_{1}.{2}", "VisualExpert_AI", DateTime.UtcNow.ToString("yyyy_MM_dd"), "txt");
			return Path.Combine(LogFolderPath, fileName);
		}

		public static void LogWrite(LogLevel logLevel, AIContextRequest request, string message, EventId eventId)
		{
			try
			{
				CheckLogsDirectoryExistOrNot();

				string logFilePath = GetLogFileName();

				// t is the time since this request's previous entry, or since its stopwatch
				// started when it has none. It stays zero when there is no request.
				TimeSpan t = new TimeSpan();
				if (request != null)
				{
					if (request.Logs.Any())
					{
						// Example: a previous entry stamped at 1200 ms with the stopwatch now at
						// 1500 ms gives t = 300 ms, and the line then shows (1500ms) (300ms).
						var elapsedTime = request.Logs.Last().Time;
						t = request.Stopwatch.Elapsed - elapsedTime;
					}
					else
						t = request.Stopwatch.Elapsed;

					var l = new VEAILog()
					{
						LogLevel = logLevel,
						EventId = eventId,
						Message = message,
						Time = request.Stopwatch.Elapsed
					};
					// Adding the entry only after t is computed makes the next call measure its
					// step from this point.
					request.Logs.Add(l);
				}
				var ss = GetLogString(logLevel, request, message, t);

				using FileStream fileStream = new(logFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				using StreamWriter streamWriter = new(fileStream);
				// The stream is opened with FileShare.ReadWrite, so other handles can keep the
				// same daily file open while this entry is appended.
				streamWriter.WriteLine(ss.ToString());
			}
			catch { }
		}

		private static string GetLogString(LogLevel logLevel, AIContextRequest request, string message, TimeSpan time)
		{
			string logLine;
			if (request == null)
			{
				logLine = DateTime.UtcNow.ToString("yyyy-MM-dd HH/mm/ss") + " " + logLevel + " " + message;
			}
			else
			{
				// Shows the request's total elapsed time and the step time t, both in whole
				// milliseconds.
				logLine = DateTime.UtcNow.ToString("yyyy-MM-dd HH/mm/ss") + " " + request.RequestId + " " + logLevel + " (" + request.Stopwatch.ElapsedMilliseconds + "ms) (" + (int)time.TotalMilliseconds + "ms) " + message;
			}
			// Stripping CR and LF keeps each entry, including a multi-line message, on a single
			// line of the file.
			return logLine.Replace("\n", "").Replace("\r", "");
		}

		private static EventId GetEventId(int errorNo, string callerName, string callerMemberName)
		{
			// The event name joins caller and member with "->", so caller "Parser" and member
			// "Run" give "Parser->Run".
			return new EventId(errorNo, callerName + "->" + callerMemberName);
		}

		/// <summary>
		/// CallerMemberName fills in the calling method's name unless one is passed explicitly.
		/// errorNo becomes the event id number, and args fill the placeholders in message.
		/// </summary>
		public static void LogInformation(this ILogger logger, 
			string callerName, 
			string message = default, 
			[CallerMemberName] string callerMemberName = "", 
			Exception exception = default, 
			int errorNo = 0,
			params object[] args)
		{
			logger.LogInformation(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}

		/// <summary>
		/// Same shape as LogInformation, forwarding at Warning level.
		/// </summary>
		public static void LogWarning(this ILogger logger,
			string callerName,
			string message = default,
			[CallerMemberName] string callerMemberName = "",
			Exception exception = default,
			int errorNo = 0,
			params object[] args)
		{
			logger.LogWarning(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}

		/// <summary>
		/// Same shape as LogInformation, forwarding at Error level.
		/// </summary>
		public static void LogError(this ILogger logger,
			string callerName,
			string message = default,
			[CallerMemberName] string callerMemberName = "",
			Exception exception = default,
			int errorNo = 0,
			params object[] args)
		{
			logger.LogError(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}

		/// <summary>
		/// Same shape as LogInformation, forwarding at Critical level.
		/// </summary>
		public static void LogCritical(this ILogger logger,
			string callerName,
			string message = default,
			[CallerMemberName] string callerMemberName = "",
			Exception exception = default,
			int errorNo = 0,
			params object[] args)
		{
			logger.LogCritical(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}

		/// <summary>
		/// Same shape as LogInformation, forwarding at Debug level.
		/// </summary>
		public static void LogDebug(this ILogger logger,
			string callerName,
			string message = default,
			[CallerMemberName] string callerMemberName = "",
			Exception exception = default,
			int errorNo = 0,
			params object[] args)
		{
			logger.LogDebug(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}

		/// <summary>
		/// Same shape as LogInformation, forwarding at Trace level.
		/// </summary>
		public static void LogTrace(this ILogger logger,
			string callerName,
			string message = default,
			[CallerMemberName] string callerMemberName = "",
			Exception exception = default,
			int errorNo = 0,
			params object[] args)
		{
			logger.LogTrace(GetEventId(errorNo, callerName, callerMemberName), exception, message: message, args: args);
		}
	}
}
