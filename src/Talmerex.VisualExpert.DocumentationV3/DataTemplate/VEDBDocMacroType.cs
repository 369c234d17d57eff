// Macro Ids of the 025 documentation macros, as the data templates pass them to the executor
// (VEDocContext.ExecuteMacroWithFilter, VEDocDataTemplate.GetData): each value is the Id string the 025
// macro gives its base constructor.
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Ids of the database code-review documentation macros read by the code-review dashboard.
    /// </summary>
    public static class VEDBDocMacroType
    {
        public const string DB_GetMissingIndexTable = "DB_GetMissingIndexTable";
        public const string DB_GetMissingIndexView = "DB_GetMissingIndexView";
        public const string DB_GetMissingPrimaryKey = "DB_GetMissingPrimaryKey";  // no 025 macro carries this Id
        public const string DB_GetUnusedIndexTables = "DB_GetUnusedIndexDocumentation";
        public const string DB_GetUnusedTables = "DB_GetUnusedTables";  // no 025 macro carries this Id
        public const string DB_GetUnusedViews = "DB_GetUnusedViews";
    }
}
