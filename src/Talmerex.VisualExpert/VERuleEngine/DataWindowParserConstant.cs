/*
 * Gives each DataWindow parser rule name a fixed int, 0 to 65 with no gaps, in list order. That
 * order is alphabetical ignoring case, with an underscore sorting before any letter. Names that
 * also appear in the other constant classes carry other numbers there, so a value means something
 * only together with its class: column is 8 here but 1 in DWSQLParserConstant.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class DataWindowParserConstant
    {
        /// <summary>
        /// As const fields, these numbers are built into any code that uses them at compile time,
        /// so a renumbering reaches that code only when it is rebuilt.
        /// </summary>
        public const int all = 0;

        public const int allName = 1;

        public const int argumentValue = 2;

        public const int argumentValue2 = 3;

        public const int bitmap = 4;

        public const int bitmapName = 5;

        public const int button = 6;

        public const int chain = 7;

        public const int column = 8;

        public const int commonFields = 9;

        public const int commonFieldsStart = 10;

        public const int crosstab = 11;

        public const int data = 12;

        public const int dataRule = 13;

        public const int dataWindow = 14;

        public const int dmlKeyword = 15;

        public const int export = 16;

        public const int export_header = 17;

        public const int export_header_predicate = 18;

        public const int exportName = 19;

        public const int group = 20;

        public const int identifier = 21;

        public const int identifierAll = 22;

        /// <summary>
        /// Each of identifierForBitmap to identifierForTreeField (23 to 32) has a paramFor name
        /// with the same suffix further down.
        /// </summary>
        public const int identifierForBitmap = 23;

        public const int identifierForButton = 24;

        public const int identifierForColumn = 25;

        public const int identifierForCrosstab = 26;

        public const int identifierForExport = 27;

        public const int identifierForGroup = 28;

        public const int identifierForReport = 29;

        public const int identifierForTable = 30;

        public const int identifierForTableColumn = 31;

        public const int identifierForTreeField = 32;

        public const int is_binary_section_end = 33;

        public const int is_binary_section_start = 34;

        /// <summary>
        /// Sorting places paramForTableColumn (52) and paramForTableColumnName (53) between
        /// paramForTable and paramForTableName, so a Name variant does not always sit right after
        /// its base name; paramForTreeField has no Name variant.
        /// </summary>
        public const int paramForBitmap = 35;

        public const int paramForBitmapName = 36;

        public const int paramForButton = 37;

        public const int paramForButtonName = 38;

        public const int paramForColumn = 39;

        public const int paramForColumnName = 40;

        public const int paramForCommonFields = 41;

        public const int paramForCommonFieldsName = 42;

        public const int paramForCrosstab = 43;

        public const int paramForCrosstabName = 44;

        public const int paramForExport = 45;

        public const int paramForExportName = 46;

        public const int paramForGroup = 47;

        public const int paramForGroupName = 48;

        public const int paramForReport = 49;

        public const int paramForReportName = 50;

        public const int paramForTable = 51;

        public const int paramForTableColumn = 52;

        public const int paramForTableColumnName = 53;

        public const int paramForTableName = 54;

        public const int paramForTreeField = 55;

        public const int paramValue = 56;

        public const int paramValueForColumnName = 57;

        public const int release_information = 58;

        public const int report = 59;

        /// <summary>
        /// s_dataRule comes before startParse because the underscore sorts first; inserting a name
        /// anywhere shifts every later value by one.
        /// </summary>
        public const int s_dataRule = 60;

        public const int startParse = 61;

        public const int swallow_to_release = 62;

        public const int table = 63;

        public const int tableColumnType = 64;

        public const int treeField = 65;
    }
}
