namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    /// <summary>
    ///   Classe de ressource fortement typée, pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class EnglishTranslation {

        public static string VEM_GetContentReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_GetContentReferenced_Name", resourceCulture);
            }
        }

        public static string VEM_GetCursors_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetCursors_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetCursors_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetCursors_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetCursorsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_GetCursorsForProject_Description", resourceCulture);
            }
        }

        public static string VEM_GetCursorsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_GetCursorsForProject_Name", resourceCulture);
            }
        }

        public static string VEM_GetDBEFiles_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetDBEFiles_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetDBEFiles_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetDBEFiles_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetDetails_Description {
            get {
                return ResourceManager.GetString("VEM_GetDetails_Description", resourceCulture);
            }
        }

        public static string VEM_GetDetails_Name {
            get {
                return ResourceManager.GetString("VEM_GetDetails_Name", resourceCulture);
            }
        }

        public static string VEM_GetFasterResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetFasterResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetFileList_Description {
            get {
                return ResourceManager.GetString("VEM_GetFileList_Description", resourceCulture);
            }
        }

        public static string VEM_GetFileList_Name {
            get {
                return ResourceManager.GetString("VEM_GetFileList_Name", resourceCulture);
            }
        }

        public static string VEM_GetFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetFunctions_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetImpactAnalysisOnMsgException_Description {
            get {
                return ResourceManager.GetString("VEM_GetImpactAnalysisOnMsgException_Description", resourceCulture);
            }
        }

        public static string VEM_GetImpactAnalysisOnMsgException_Name {
            get {
                return ResourceManager.GetString("VEM_GetImpactAnalysisOnMsgException_Name", resourceCulture);
            }
        }

        public static string VEM_GetIndexFilter_Description {
            get {
                return ResourceManager.GetString("VEM_GetIndexFilter_Description", resourceCulture);
            }
        }

        public static string VEM_GetIndexFilter_Name {
            get {
                return ResourceManager.GetString("VEM_GetIndexFilter_Name", resourceCulture);
            }
        }

        public static string VEM_GetIndexList_Description {
            get {
                return ResourceManager.GetString("VEM_GetIndexList_Description", resourceCulture);
            }
        }

        public static string VEM_GetIndexList_Name {
            get {
                return ResourceManager.GetString("VEM_GetIndexList_Name", resourceCulture);
            }
        }

        public static string VEM_GetLinks_Description {
            get {
                return ResourceManager.GetString("VEM_GetLinks_Description", resourceCulture);
            }
        }

        public static string VEM_GetLinks_Name {
            get {
                return ResourceManager.GetString("VEM_GetLinks_Name", resourceCulture);
            }
        }

        public static string VEM_GetParameters_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetParameters_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetParameters_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetParameters_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetPBLReferences_Description {
            get {
                return ResourceManager.GetString("VEM_GetPBLReferences_Description", resourceCulture);
            }
        }

        public static string VEM_GetPBLReferences_Name {
            get {
                return ResourceManager.GetString("VEM_GetPBLReferences_Name", resourceCulture);
            }
        }

        public static string VEM_GetPLBlocks_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetPLBlocks_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetPLBlocks_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetPLBlocks_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetPlsqlRootNode_Description {
            get {
                return ResourceManager.GetString("VEM_GetPlsqlRootNode_Description", resourceCulture);
            }
        }

        public static string VEM_GetPlsqlRootNode_Name {
            get {
                return ResourceManager.GetString("VEM_GetPlsqlRootNode_Name", resourceCulture);
            }
        }

        public static string VEM_GetPLSQLSystemTypes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetPLSQLSystemTypes_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetPLSQLSystemTypes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetPLSQLSystemTypes_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetProcedures_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetProcedures_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetProcedures_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetProcedures_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetProjects_Description {
            get {
                return ResourceManager.GetString("VEM_GetProjects_Description", resourceCulture);
            }
        }

        public static string VEM_GetProjects_Name {
            get {
                return ResourceManager.GetString("VEM_GetProjects_Name", resourceCulture);
            }
        }

        public static string VEM_GetReferencesSQL_Description {
            get {
                return ResourceManager.GetString("VEM_GetReferencesSQL_Description", resourceCulture);
            }
        }

        public static string VEM_GetReferencesSQL_Name {
            get {
                return ResourceManager.GetString("VEM_GetReferencesSQL_Name", resourceCulture);
            }
        }

        public static string VEM_GetSQLStatements_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetSQLStatements_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetSQLStatements_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetSQLStatements_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetStoredProcForProject_Description {
            get {
                return ResourceManager.GetString("VEM_GetStoredProcForProject_Description", resourceCulture);
            }
        }

        public static string VEM_GetStoredProcForProject_Name {
            get {
                return ResourceManager.GetString("VEM_GetStoredProcForProject_Name", resourceCulture);
            }
        }

        public static string VEM_GetStoredProcReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_GetStoredProcReferenced_Description", resourceCulture);
            }
        }

        public static string VEM_GetStoredProcReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_GetStoredProcReferenced_Name", resourceCulture);
            }
        }

        public static string VEM_GetSynonyms_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetSynonyms_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetSynonyms_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetSynonyms_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetSystemFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetSystemFunctions_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetSystemFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetSystemFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetSystemTypes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetSystemTypes_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetSystemTypes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetSystemTypes_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetTableForColumn_Description {
            get {
                return ResourceManager.GetString("VEM_GetTableForColumn_Description", resourceCulture);
            }
        }

        public static string VEM_GetTableForColumn_Name {
            get {
                return ResourceManager.GetString("VEM_GetTableForColumn_Name", resourceCulture);
            }
        }

        public static string VEM_GetTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetTables_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetTables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetTriggers_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetTriggers_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetTriggers_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetTriggers_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetTSqlObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_GetTSqlObjectsForProject_Description", resourceCulture);
            }
        }

        public static string VEM_GetTSqlObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_GetTSqlObjectsForProject_Name", resourceCulture);
            }
        }

        public static string VEM_GetTypeList_Description {
            get {
                return ResourceManager.GetString("VEM_GetTypeList_Description", resourceCulture);
            }
        }

        public static string VEM_GetTypeList_Name {
            get {
                return ResourceManager.GetString("VEM_GetTypeList_Name", resourceCulture);
            }
        }

        public static string VEM_GetTypes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetTypes_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetTypes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetTypes_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetUnusedItems_Description {
            get {
                return ResourceManager.GetString("VEM_GetUnusedItems_Description", resourceCulture);
            }
        }

        public static string VEM_GetUnusedItems_Name {
            get {
                return ResourceManager.GetString("VEM_GetUnusedItems_Name", resourceCulture);
            }
        }

        public static string VEM_GetUsedItems_Description {
            get {
                return ResourceManager.GetString("VEM_GetUsedItems_Description", resourceCulture);
            }
        }

        public static string VEM_GetUsedItems_Name {
            get {
                return ResourceManager.GetString("VEM_GetUsedItems_Name", resourceCulture);
            }
        }

        public static string VEM_GetVariables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetVariables_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetVariables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetVariables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_GetViewFilter_Description {
            get {
                return ResourceManager.GetString("VEM_GetViewFilter_Description", resourceCulture);
            }
        }

        public static string VEM_GetViewFilter_Name {
            get {
                return ResourceManager.GetString("VEM_GetViewFilter_Name", resourceCulture);
            }
        }

        public static string VEM_GetViews_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetViews_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_GetViews_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetViews_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_Global_GetCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_Global_GetCalledHierarchyDiagram_Description", resourceCulture);
            }
        }

        public static string VEM_Global_GetCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_Global_GetCalledHierarchyDiagram_Name", resourceCulture);
            }
        }

        public static string VEM_GLOBAL_OpenExportFile_Description {
            get {
                return ResourceManager.GetString("VEM_GLOBAL_OpenExportFile_Description", resourceCulture);
            }
        }

        public static string VEM_GLOBAL_OpenExportFile_Name {
            get {
                return ResourceManager.GetString("VEM_GLOBAL_OpenExportFile_Name", resourceCulture);
            }
        }

        public static string VEM_HierarchyConfiguration_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_HierarchyConfiguration_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_HierarchyLevel_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_HierarchyLevel_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_HierarchyLevel_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_HierarchyLevel_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeAliasTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeAliasTables_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeAliasTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeAliasTables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeColumnsInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeColumnsInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeColumnsInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeColumnsInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeEventandFunctionAncestorReferences_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeEventandFunctionAncestorReferences_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeEventandFunctionAncestorReferences_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeEventandFunctionAncestorReferences_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeFunctionsInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeFunctionsInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeFunctionsInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeFunctionsInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludePackagesInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludePackagesInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludePackagesInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludePackagesInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeProceduresInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeProceduresInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeProceduresInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeProceduresInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeScriptNVO_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeScriptNVO_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeScriptNVO_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeScriptNVO_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeTablesInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeTablesInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeTablesInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeTablesInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeTemporaryTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeTemporaryTables_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeTemporaryTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeTemporaryTables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeTriggersInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeTriggersInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeTriggersInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeTriggersInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeVariableReferences_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeVariableReferences_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeVariableReferences_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeVariableReferences_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeVariablesTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeVariablesTables_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeVariablesTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeVariablesTables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IncludeViewsInResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_IncludeViewsInResult_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_IncludeViewsInResult_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_IncludeViewsInResult_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_InsertProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_InsertProcedure_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_InsertProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_InsertProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_IssuesBySeverity_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_IssuesBySeverity_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_IssuesByType_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_IssuesByType_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_LastModifiedConfiguration_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_LastModifiedConfiguration_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_LineLimit_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_LineLimit_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_LineLimit_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_LineLimit_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_LinesOfCodeResultType_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_LinesOfCodeResultType_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_LinesOfCodeResultType_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_LinesOfCodeResultType_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_LocalVarsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_LocalVarsRequired_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_LocalVarsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_LocalVarsRequired_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_M_GetMiscellaneousRoot_Description {
            get {
                return ResourceManager.GetString("VEM_M_GetMiscellaneousRoot_Description", resourceCulture);
            }
        }

        public static string VEM_M_GetMiscellaneousRoot_Name {
            get {
                return ResourceManager.GetString("VEM_M_GetMiscellaneousRoot_Name", resourceCulture);
            }
        }

        public static string VEM_MatchCaseObjName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MatchCaseObjName_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MatchCaseObjName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MatchCaseObjName_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MatchCaseSourcecode_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MatchCaseSourcecode_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MatchCaseSourcecode_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MatchCaseSourcecode_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MatchWholeWordOnly_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MatchWholeWordOnly_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MatchWholeWordOnly_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MatchWholeWordOnly_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MinimumExecutionPercentage_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MinimumExecutionPercentage_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MinimumExecutionPercentage_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MinimumExecutionPercentage_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MinimumExecutionTime_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MinimumExecutionTime_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MinimumExecutionTime_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MinimumExecutionTime_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MinimumOccurrences_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MinimumOccurrences_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MinimumOccurrences_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MinimumOccurrences_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_MinNumberOfUsages_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_MinNumberOfUsages_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_MinNumberOfUsages_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_MinNumberOfUsages_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_NoResult_Message {
            get {
                return ResourceManager.GetString("VEM_NoResult_Message", resourceCulture);
            }
        }

        public static string VEM_NumberOfItems_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_NumberOfItems_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_NumberOfItems_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_NumberOfItems_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_NumberOfItemsDisplayed_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_NumberOfItemsDisplayed_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_NumberOfItemsDisplayed_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_NumberOfItemsDisplayed_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_NumberOfTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_NumberOfTables_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_NumberOfTablesDisplayed_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_NumberOfTablesDisplayed_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_NumberOfTablesDisplayed_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_NumberOfTablesDisplayed_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_Object_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Object_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_OpenList_Description {
            get {
                return ResourceManager.GetString("VEM_OpenList_Description", resourceCulture);
            }
        }

        public static string VEM_OpenList_Name {
            get {
                return ResourceManager.GetString("VEM_OpenList_Name", resourceCulture);
            }
        }

        public static string VEM_OpenSourceViewForItem_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_OpenSourceViewForItem_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_OpenSourceViewForItem_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_OpenSourceViewForItem_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_Options_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Options_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_Others_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Others_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjectCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjectCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjects_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjects_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjectsDif_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllApplicationObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllApplicationObjectsDif_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindowCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindowCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindows_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindows_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindowsDif_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDataWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDataWindowsDif_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDlls_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDlls_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDlls_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDlls_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDWDynamicProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDWDynamicProperties_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllDWDynamicProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllDWDynamicProperties_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllFunctionObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllFunctionObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllFunctionObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjects_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllFunctionObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjects_Name", resourceCulture);
            }
        }
    }
}
