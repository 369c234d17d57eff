// Macro Ids of the 025 documentation macros, as the data templates pass them to the executor
// (VEDocContext.ExecuteMacroWithFilter, VEDocDataTemplate.GetData): each value is the Id string the 025
// macro gives its base constructor.
namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Ids of the 025 macros the database code-review chapters run, grouped by family.
    /// </summary>
    public static class VEMacroId
    {
        /// <summary>
        /// Every value in this group starts with DB_, and so do three values in the PLSQL group, so
        /// the group a member sits in does not tell the prefix of its value.
        /// </summary>
        public static class Database
        {
            /// <summary>
            /// As const fields, these strings are copied into each assembly that uses them when
            /// that assembly is built, so changing a value means rebuilding its callers too.
            /// </summary>
            public const string GetMissingIndexTable = "DB_GetMissingIndexTable";
            public const string GetMissingIndexView = "DB_GetMissingIndexView";
            public const string GetMissingPrimaryKey = "DB_GetMissingPrimaryKey";  // no 025 macro carries this Id
            public const string GetSchemaComponents = "DB_GetSchemaComponents";
            /// <summary>
            /// The value ends in UnusedIndexDocumentation while the member says UnusedIndexTables,
            /// so callers must pass the constant itself; an Id built from the member name with
            /// nameof would be a different string.
            /// </summary>
            public const string GetUnusedIndexTables = "DB_GetUnusedIndexDocumentation";
            public const string GetUnusedTables = "DB_GetUnusedTables";  // no 025 macro carries this Id
            public const string GetUnusedViews = "DB_GetUnusedViews";
        }

        /// <summary>
        /// Every value here starts with Doc_ and ends with the object kind it checks: singular for
        /// the large and uncommented script checks, plural for the empty and unused checks.
        /// </summary>
        public static class Documentation
        {
            public const string GetEmptyFunctions = "Doc_GetEmptyFunctions";
            public const string GetEmptyProcedures = "Doc_GetEmptyProcedures";
            public const string GetEmptyTriggers = "Doc_GetEmptyTriggers";
            /// <summary>
            /// The large and uncommented script checks also cover sequences, while the empty checks
            /// cover only functions, procedures and triggers.
            /// </summary>
            public const string GetLargeScriptsFunction = "Doc_GetLargeScriptsFunction";
            public const string GetLargeScriptsProcedure = "Doc_GetLargeScriptsProcedure";
            public const string GetLargeScriptsSequence = "Doc_GetLargeScriptsSequence";
            public const string GetLargeScriptsTrigger = "Doc_GetLargeScriptsTrigger";
            public const string GetUncommentedScriptsFunction = "Doc_GetUncommentedScriptsFunction";
            public const string GetUncommentedScriptsProcedure = "Doc_GetUncommentedScriptsProcedure";
            public const string GetUncommentedScriptsSequence = "Doc_GetUncommentedScriptsSequence";
            public const string GetUncommentedScriptsTrigger = "Doc_GetUncommentedScriptsTrigger";
            public const string GetUncommentedScriptsType = "Doc_GetUncommentedScriptsType";
            public const string GetUnusedFunctions = "Doc_GetUnusedFunctions";
            public const string GetUnusedProcedures = "Doc_GetUnusedProcedures";  // no 025 macro carries this Id
            public const string GetUnusedSequences = "Doc_GetUnusedSequences";  // no 025 macro carries this Id
            public const string GetUnusedTriggers = "Doc_GetUnusedTriggers";
            public const string GetUnusedTypes = "Doc_GetUnusedTypes";
        }

        /// <summary>
        /// These values end in Conventions, plural, while the member names end in Convention, so a
        /// value cannot be derived from its member name.
        /// </summary>
        public static class PLSQL
        {
            public const string GetFunctionsNotFollowingNamingConvention = "PL_GetFunctionsNotFollowingNamingConventions";
            public const string GetProceduresNotFollowingNamingConvention = "PL_GetProceduresNotFollowingNamingConventions";
            public const string GetTriggersNotFollowingNamingConvention = "PL_GetTriggersNotFollowingNamingConventions";
            /// <summary>
            /// These values use the DB_ prefix and the singular Variable, unlike the PL_ values
            /// above and unlike their own member names.
            /// </summary>
            public const string GetUnusedVariablesFunctions = "DB_GetUnusedVariableFunctions";
            public const string GetUnusedVariablesProcedures = "DB_GetUnusedVariableProcedures";
            public const string GetUnusedVariablesTriggers = "DB_GetUnusedVariableTriggers";
        }

        /// <summary>
        /// TSQL covers six object kinds, including sequences, types and views, while PLSQL covers
        /// three, and each value here uses the TS_ prefix and the plural Conventions ending.
        /// </summary>
        public static class TSQL
        {
            public const string GetFunctionsNotFollowingNamingConvention = "TS_GetFunctionsNotFollowingNamingConventions";
            public const string GetProceduresNotFollowingNamingConvention = "TS_GetProceduresNotFollowingNamingConventions";
            public const string GetSequencesNotFollowingNamingConvention = "TS_GetSequencesNotFollowingNamingConventions";
            public const string GetTriggersNotFollowingNamingConvention = "TS_GetTriggersNotFollowingNamingConventions";
            public const string GetTypesNotFollowingNamingConvention = "TS_GetTypesNotFollowingNamingConventions";
            public const string GetViewsNotFollowingNamingConvention = "TS_GetViewsNotFollowingNamingConventions";
        }
    }
}
