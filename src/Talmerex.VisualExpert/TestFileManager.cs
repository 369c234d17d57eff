/*
 * Reads each requested source file whole, as a single string, with File.ReadAllText.
 */
using System.IO;
using Talmerex.VisualExpert.Common;

namespace Talmerex . VisualExpert . ParserV2 . Tests {
    class TestFileManager : IVEFileManager {
        #region IVEFileManager Members

        public string ReadSourceCodeFile(string file)
        {
            return File.ReadAllText(file);
        }

        #endregion
    }
}
