/*
 * Serves source code for a parser location by passing each request to the TestDBManager given at
 * construction; DB must be non-null when GetSourceCode runs because the call goes straight through
 * it.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.Tests;


namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    public class TestSourceCodeProvider : ISourceCodeProvider
    {
        #region ISourceCodeProvider Members

        public TestDBManager DB { get; set; }
        public TestSourceCodeProvider(TestDBManager db)
        {
            DB = db;
        }

        public string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation)
        {
            return DB.GetSourceCode(sourceCodeLocation);
        }

        #endregion
    }
}
