/*
 * Holds the names that identify one analysis root: item, C# namespace, SQL Server instance,
 * database and schema.
 */
namespace Talmerex . VisualExpert . ParserV2 . LocalTests {
    public class AnalyzeInfo {
        public string RootItemName { get; set; }
        public string CSharpNameSpace { get; set; }
        public string SqlServerName { get; set; }
        public string SqlServerDatabaseName { get; set; }
        public string SqlServerSchemaName { get; set; }

    }
}
