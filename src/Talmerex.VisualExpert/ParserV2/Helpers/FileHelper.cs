/*
 * Static helpers for output folders: make sure a directory exists, building its path from a parent
 * and a name when none is given, and produce a millisecond timestamp string that
 * UpdateTimeStampInfo joins onto a directory as a subfolder path.
 */
using System;
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.Helpers
{
    public class FileHelper
    {
        public static void CreateDirectoryIfNotExists(string directory)
        {
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
        }

        public static string CreateDirectoryIfNotExists(string directory, string parentDirectory, string name)
        {
            // A null, empty or whitespace directory is replaced by parentDirectory combined with
            // name, and that path is what gets created and returned.
            if (string.IsNullOrWhiteSpace(directory))
            {
                directory = Path.Combine(parentDirectory, name);
            }

            CreateDirectoryIfNotExists(directory);
            return directory;
        }

        public static string GetTimeStampInfo()
        {
            // The "HH" format is a 24-hour clock, so stamps taken twelve hours apart stay
            // distinct.
            return DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff");
        }

        /// <summary>
        /// Only joins the two paths; nothing is created on disk, so call CreateDirectoryIfNotExists
        /// on the result before writing into it.
        /// </summary>
        public static string UpdateTimeStampInfo(string directory, string timeStamp)
        {
            return Path.Combine(directory, timeStamp);
        }
    }
}
