using System;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.CustomInstallation
{
    /// <summary>
    /// Log of the installer custom action: one timestamped entry a call, appended to
    /// CustomInstallation.txt in the VisualExpert log folder.
    /// </summary>
    static class CustomLogHelper
    {
        public static void WriteLog(string data)
        {
            try
            {
                string logFile = Path.Combine(VEFileSystemHelper.GetLogFolder(), "CustomInstallation.txt");
                File.AppendAllText(logFile, $"{DateTime.Now:yyyy/MM/dd HH:mm:ss} : {data}{Environment.NewLine}");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
