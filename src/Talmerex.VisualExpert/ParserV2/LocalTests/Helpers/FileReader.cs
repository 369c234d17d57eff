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
            catch { throw; }

            // Any failure, such as a missing file or no access, is passed on to the caller so the
            // cause stays visible.
            return string.Empty;
        }

    }
}
