/*
 * Reads a source file as text and runs one of three parser runners over it: generic SQL,
 * PowerBuilder or SQL Server. Each ParseFile reads the file with FileReader.ReadAll and hands the
 * text and file name to ParseContents. ParseContents builds the runner and fixed context: holder
 * id 11, a null link and a test item or data instance built from a fixed source id. It then
 * returns the runner's result as is.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    public class GenericSqlGrammarTest
    {
        public bool ParseFile(string testFile)
        {
            string contents = new FileReader().ReadAll(testFile);
            return ParseContents(contents, testFile);
        }

        public bool ParseContents(string contents, string fileName)
        {
            // The runner is created with its flag set to true, and this instance is used only for
            // this one call.
            GenericSQLParserRunner runner = new GenericSQLParserRunner(true);

            // 11 ONLY FOR  TESTING
            int beginSplitedHolderId = 11;
            VELink link = null;
            string testSourceId = "SonataGenericSqlGrammarTest";
            // The parent item comes from the runner's static GetTestDataInstance, built from the
            // source id above.
            VEParserItemBase item = GenericSQLParserRunner.GetTestDataInstance(testSourceId);
            return runner.Run(contents, beginSplitedHolderId, link, item, fileName);
        }
    }

    public class PBGrammarTest
    {
        public PowerBuilderParserGlobalData ParseFile(string testFile)
        {
            string contents = new FileReader().ReadAll(testFile);
            return ParseContents(contents, testFile);
        }

        public PowerBuilderParserGlobalData ParseContents(string contents, string file)
        {
            string testHash = "SonataPowerBuilderTest";
            // This runner also takes a hash string in its constructor.
            PBParserRunner runner = new PBParserRunner(testHash, true);
            // 11 ONLY FOR  TESTING

            int beginSplitedHolderId = 11;
            VELink link = null;
            string testSourceId = "SonataGenericSqlGrammarTest";
            VEItem item = (VEItem)VEItem.CreateApplicationItem(testSourceId);
            // The parent item takes the holder id as its SourceCodeExtractedId, and its ParserId
            // is the application item's ParserId with "|ComponentSource" appended; an application
            // ParserId "X" gives "X|ComponentSource".
            VEParserItemBase parentItem = new VEItem {SourceCodeExtractedId = beginSplitedHolderId, Name = "ComponentSource", ParserId = item.ParserId + "|" +"ComponentSource"};
            // Both the parent item and the application item are passed, with the parent before the
            // file name and the application item last.
            PowerBuilderParserGlobalData global =  runner.Run(contents, beginSplitedHolderId, link, parentItem, file, item);

            return global;
        }
    }
    public class SqlServerGrammarTest
    {
        public SqlServerParserGlobalData ParseFile(string testFile)
        {
            string contents = new FileReader().ReadAll(testFile);
            return ParseContents(contents, testFile);
        }


        public SqlServerParserGlobalData ParseContents(string contents, string file)
        {
            SqlParserRunner runner = new SqlParserRunner(true);
            int beginSplitedHolderId = 11;
            // The parent item is null here, unlike in PBGrammarTest.
            VEParserItemBase parentItem = null;
            VELink link = null;
            string sourceID = "SonataSqlGrammarTest";
            string server = "TestServer";
            string database = "TestDB";
            string schema = "dbo";

            // The server, database and schema go into the data instance that Run receives first;
            // Run returns the global data it produces.
            SqlServerParserGlobalData data = SqlParserRunner.GetTestDataInstance(sourceID, server, database, schema);
            // 11 ONLY FOR  TESTING
            
            var global = runner.Run(contents, data, beginSplitedHolderId, link, parentItem, file);

            return global;

        }

    }

}
