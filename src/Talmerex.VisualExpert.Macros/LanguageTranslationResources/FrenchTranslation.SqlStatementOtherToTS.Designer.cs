namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class FrenchTranslation {
        
        public static string VEM_SqlStatementOther_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementOther_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementOther_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementOther_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementSelect_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementSelect_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementSelect_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementSelect_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementUpdate_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementUpdate_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementUpdate_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementUpdate_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_StartDate_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_StartDate_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_StartDate_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_StartDate_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_Tables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_Tables_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_Tables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_Tables_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TablesCreated_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TablesCreated_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TablesCreated_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TablesCreated_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TablesReferenced_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TablesReferenced_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TablesReferenced_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TablesReferenced_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TemporaryTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TemporaryTables_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TemporaryTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TemporaryTables_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerDMLTypeFilter_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TriggerDMLTypeFilter_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TriggerDMLTypeFilter_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerDMLTypeFilter_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerDMLTypeFilterCompound_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerDMLTypeFilterCompound_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerDMLTypeFilterNonDML_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerDMLTypeFilterNonDML_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerDMLTypeFilterSimple_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerDMLTypeFilterSimple_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerEventFilter_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TriggerEventFilter_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TriggerEventFilter_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerEventFilter_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerEventFilterDelete_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerEventFilterDelete_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerEventFilterInsert_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerEventFilterInsert_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerEventFilterUpdate_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerEventFilterUpdate_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilter_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilter_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilter_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilter_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilterAfter_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilterAfter_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilterBefore_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilterBefore_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilterInstead_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilterInstead_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TriggerTypeFilterInsteadOfDML_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TriggerTypeFilterInsteadOfDML_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllCursor_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllCursor_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllCursor_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllCursor_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFiles_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFiles_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFunctionsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllFunctionsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllItems_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllItems_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllItemsByTSFile_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllItemsByTSFile_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllItemsByTSFile_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllItemsByTSFile_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllProcedures_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllProcedures_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllRoles_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllRoles_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllRoles_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllRoles_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSchemas_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSchemas_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSchemas_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSchemas_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSchemasDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSchemasDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSequences_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSequences_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSequences_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSequences_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSequencesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSequencesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSQLStatementExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSQLStatementExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSQLStatementExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSQLStatementExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSqlStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSqlStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSynonyms_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllSynonyms_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTables_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTables_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTables_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTables_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTriggers_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTriggers_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTypes_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTypes_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTypes_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTypes_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTypesDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTypesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllTypesDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllTypesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllViews_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetAllViews_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetAllViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetArchitecture_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetArchitecture_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetBody_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetBody_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetBody_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetBody_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchyDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchyDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchyExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchyExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCalledHierarchyExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetCalledHierarchyExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetCallingHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetCallingHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetColumnFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetColumnFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetColumnFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetColumnFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContainer_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetContainer_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContainer_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetContainer_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContainerHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetContainerHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContainerHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetContainerHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContentHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetContentHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetContentHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetContentHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDataExport_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDataExport_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDataExport_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDataExport_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBProcedures_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBProcedures_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBSequences_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBSequences_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBSequences_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBSequences_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBSynonyms_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBSynonyms_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTables_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTables_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTables_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTables_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTriggers_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTriggers_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTypes_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTypes_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBTypes_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBTypes_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBViews_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDBViews_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDBViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDeleteSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDeleteSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDeleteSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDeleteSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDuplicatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetDuplicatedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetDuplicatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetDuplicatedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetEmptyMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetEmptyMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetExecutionPlan_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetExecutionPlan_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetExecutionPlan_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetExecutionPlan_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFilesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetFilesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFilesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetFilesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFilesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetFilesForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFilesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetFilesForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFunctionsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetFunctionsByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFunctionsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetFunctionsByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetFunctionsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetFunctionsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetHighestExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetHighestExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetInsertSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetInsertSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetInsertSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetInsertSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetLargeScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetLargeScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetLinesOfCode_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetLinesOfCode_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetLocation_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetLocation_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetMainTSQLObjects_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetMainTSQLObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetMainTSQLObjects_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetMainTSQLObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetNamingConventions_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetNamingConventions_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetNamingConventions_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetNamingConventions_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetNamingConventionsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetNamingConventionsAtRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetNamingConventionsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetNamingConventionsAtRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetProcedureFunctionDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetProcedureFunctionDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetProcedureFunctionDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetProcedureFunctionDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetRelatedColumns_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetRelatedColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetRelatedColumns_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetRelatedColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemaDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemaDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemaDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemaDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemaObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemaObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemaObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemaObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemasDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSchemasDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }
    }
}
