using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Written for the build from its callers (the UI's folder and PowerBuilder target pickers): the UNC path a
    /// mapped network drive stands for, so that sources are read through the server path.
    /// </summary>
    public static class NetworkPathHelper
    {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int length);

        /// <summary>
        /// The UNC path of the mapped drive (e.g. "Z:" → "\\server\share"); the path unchanged when it is no
        /// mapped drive or the system has no Windows networking.
        /// </summary>
        public static string CheckUNCPath(string path)
        {
            if (string.IsNullOrEmpty(path) || !OperatingSystem.IsWindows())
            {
                return path;
            }
            string drive = path.Length >= 2 && path[1] == ':' ? path.Substring(0, 2) : path;
            int length = 512;
            StringBuilder remoteName = new StringBuilder(length);
            if (WNetGetConnection(drive, remoteName, ref length) != 0)
            {
                return path;
            }
            return remoteName.ToString().TrimEnd('\\') + path.Substring(drive.Length);
        }
    }
}
