using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// The running program's version for the About panel (InfoUserControl): the file version of
    /// the entry assembly, and the two-digit year of that file ("2002-20" + ReleaseYear).
    /// </summary>
    public static class VersionHelper
    {
        public static string FullVersion
        {
            get { return FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).FileVersion; }
        }

        public static string ReleaseYear
        {
            get { return File.GetLastWriteTime(Assembly.GetEntryAssembly().Location).ToString("yy"); }
        }
    }
}
