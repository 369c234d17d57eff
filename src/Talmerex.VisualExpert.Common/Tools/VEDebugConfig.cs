using System;
using System.IO;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Debug mode switch shared by every VisualExpert process. The mode is kept as a marker file
    /// in the config folder, so a change made in one program is seen by the others.
    /// </summary>
    public static class VEDebugConfig
    {
        private static bool? _isDebugMode;

        private static string DebugModeFile
        {
            get { return Path.Combine(VEFileSystemHelper.GetConfigFolder(), "DebugMode.data"); }
        }

        /// <summary>
        /// Read once from the marker file, then kept in memory.
        /// </summary>
        public static bool IsDebugMode
        {
            get
            {
                if (!_isDebugMode.HasValue)
                {
                    try
                    {
                        _isDebugMode = File.Exists(DebugModeFile);
                    }
                    catch
                    {
                        _isDebugMode = false;
                    }
                }
                return _isDebugMode.Value;
            }
        }

        /// <summary>
        /// Writes or removes the marker file, then switches the mode of this process.
        /// </summary>
        public static void SetDebugMode(bool isDebugMode)
        {
            string file = DebugModeFile;
            if (isDebugMode)
            {
                File.WriteAllText(file, DateTime.Now.ToString("o"));
                VEFileSystemHelper.SetFileSecurity(file);
            }
            else if (File.Exists(file))
            {
                File.Delete(file);
            }
            _isDebugMode = isDebugMode;
        }
    }
}
