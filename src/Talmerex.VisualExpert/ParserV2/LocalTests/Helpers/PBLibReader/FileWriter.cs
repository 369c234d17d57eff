/*
 * Writes a whole string to a file and reports success as a bool instead of throwing.
 */
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader
{
    public class FileWriter
    {
        public static bool WriteToFile(string fileName, string data)
        {
            try
            {
                // FileMode.Create truncates an existing file, and any exception while opening or
                // writing returns false.
                using (StreamWriter streamWriter = new StreamWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
                {
                    streamWriter.Write(data);
                    streamWriter.Close();
                }
                return true;
            }
            catch 
            {
            }
            return false;
        }  
    }
}
