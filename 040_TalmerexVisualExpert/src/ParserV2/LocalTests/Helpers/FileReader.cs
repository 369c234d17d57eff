using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers
{
    public class FileReader
    {
        public string ReadAll(string testFile)
        {
            try
            {
                // Read access with read sharing, so a file another reader has open can still be
                // read.
                using (StreamReader reader = new StreamReader(new FileStream(testFile, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    return reader.ReadToEnd();
                }
            }
            catch { }

            // Any failure, such as a missing file or no access, gives an empty string with no sign
            // of what went wrong.
            return string.Empty;
        }

    }
}
