/*
 * Routes installer diagnostics to several outputs. Messages go to the installer's InstallContext
 * log once Init has supplied a context, and errors also go to the Windows Application event log
 * under the product name. When VGFileSystem.IsDevEnvironment is true, errors also show in a
 * message box and messages go to the console and a dev log file. A desktop text file gets messages
 * only if it already exists. LogError records everything and then passes the exception to
 * IsDevWriteException, which rethrows only in a development environment and only when asked.
 */
using System;
using System.Configuration.Install;
using System.Windows.Forms;
using System.IO;

namespace Talmerex.VisualGuard.Security.Installer
{
    class Logger
    {
        /// <summary>
        /// Shared by all the static methods. It stays null until Init runs, and while it is null
        /// WriteLog drops messages without error.
        /// </summary>
        static InstallContext _installContext;

        public static void Init(InstallContext installContext)
        {
            _installContext = installContext;
        }

        /// <summary>
        /// Frames each message between a header line and a separator line so that entries stand out
        /// in the installer log.
        /// </summary>
        static void WriteLog(string message)
        {
            if (_installContext != null)
            {
                _installContext.LogMessage("-------------------  VG Log");
                _installContext.LogMessage(message);
                _installContext.LogMessage("////////////////////////////////////////////////////");
            }
        }

        /// <summary>
        /// eventId is shown in the message text and is also used as the event log entry id. type
        /// sets the entry's severity.
        /// </summary>
        public static void LogError(Exception ex, System.Diagnostics.EventLogEntryType type, int eventId, bool runThrow)
        {
            WriteLog("Event id=>" + eventId.ToString() + Environment.NewLine + ex.ToString());

            if(VGFileSystem.IsDevEnvironment)
            {
                MessageBox.Show(ex.Message, "Event id=>" + eventId.ToString());
            }
            // Registering a source can fail, for example without administrator rights. The failure
            // is only recorded, so the entry below is still attempted.
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists(VGFileSystem.ProductName))
                {
                    System.Diagnostics.EventLog.CreateEventSource(VGFileSystem.ProductName, "Application");
                    // Gives the newly registered source a short pause before the entry below is
                    // written to it.
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception systemException) { IsDevWriteException(systemException, false); }
            try
            {
                using (var log = new System.Diagnostics.EventLog("Application"))
                {
                    log.Source = VGFileSystem.ProductName;
                    log.WriteEntry(string.Format("An error occurs during the installation of {0} ({1})" + Environment.NewLine
                    + "**********************************" + Environment.NewLine
                    + "{2}", VGFileSystem.ProductName, VGFileSystem.FileVersion, ex), type, eventId);
                }
            }
            catch(Exception systemException) { IsDevWriteException(systemException, false); }

            // Outside a development environment this never throws, so callers keep running after
            // an error is logged.
            IsDevWriteException(ex, runThrow);
        }

        public static void IsDevWriteException(Exception ex, bool runThrow)
        {
            WriteMessage(ex.ToString());
            if (VGFileSystem.IsDevEnvironment)
            {
                if (runThrow)
                {
                    throw ex;
                }
            }
        }

        public static void WriteMessage(string message)
        {
            WriteLog(message);
            if (VGFileSystem.IsDevEnvironment)
            {
                Console.WriteLine(message);
                File.AppendAllText(VGFileSystem.DevLogFilePath, message + Environment.NewLine);
            }

            // This file is never created here. Logging to the desktop happens only if the file is
            // already there.
            var filePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "VGInstallLog.txt");
            if (File.Exists(filePath))
            {
                File.AppendAllText(filePath, message + Environment.NewLine);
            }
        }
    }
}
