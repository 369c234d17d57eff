namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class JapaneseTranslation {
        
        public static string VEM_PB_GetUnusedItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedMembers_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedMembers_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedMembers_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedMembers_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUpdatedTableForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUpdatedTableForDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUpdatedTableForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUpdatedTableForDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserobjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserobjectsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserobjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserobjectsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserObjectsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectsFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUserObjectsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUserObjectsFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWebServicesCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalled_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWebServicesCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalled_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWebServicesCalledAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalledAtRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWebServicesCalledAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWebServicesCalledAtRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsContaining_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsContaining_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsContaining_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsContaining_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetWindowsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetWindowsFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_InsertItemInTodoList_Description {
            get {
                return ResourceManager.GetString("VEM_PB_InsertItemInTodoList_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_InsertItemInTodoList_Name {
            get {
                return ResourceManager.GetString("VEM_PB_InsertItemInTodoList_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_LastModified_Description {
            get {
                return ResourceManager.GetString("VEM_PB_LastModified_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_LastModified_Name {
            get {
                return ResourceManager.GetString("VEM_PB_LastModified_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_Ref_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_Ref_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_Ref_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_Ref_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_SmartExplore_Description {
            get {
                return ResourceManager.GetString("VEM_PB_SmartExplore_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_SmartExplore_Name {
            get {
                return ResourceManager.GetString("VEM_PB_SmartExplore_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_SPCalledForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_SPCalledForDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_SPCalledForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_SPCalledForDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PBL_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_PBL_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingDWs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingDWs_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingFunctionObjs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingFunctionObjs_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingMenus_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingMenus_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PBLContainingObjects_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingStructures_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingStructures_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingUserObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingUserObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBLContainingWindows_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBLContainingWindows_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PBSelect_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PBSelect_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_PBSelect_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PBSelect_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetAllDatabaseLinks_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllDatabaseLinks_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetAllDatabaseLinks_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllDatabaseLinks_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetAllItems_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetAllItems_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetAllItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetCalledHierarchyExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetCalledHierarchyExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetCalledHierarchyExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetCalledHierarchyExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetDBDatabaseLinks_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetDBDatabaseLinks_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetDBDatabaseLinks_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetDBDatabaseLinks_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetExecutionPlan_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetExecutionPlan_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetExecutionPlan_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetExecutionPlan_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetFilesNotFollowingNamingConventions_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetFilesNotFollowingNamingConventions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetFilesNotFollowingNamingConventions_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetFilesNotFollowingNamingConventions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventions_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventions_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetIdentifiersNotFollowingNamingConventionsAtRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLargeScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLargeScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCode_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCode_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetPackageExternalReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetPackageExternalReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetPackageExternalReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetPackageExternalReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetPLSQLObjectHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetPLSQLObjectHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetPLSQLObjectHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetPLSQLObjectHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetSchemaObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetSchemaObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetSchemaObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetSchemaObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetTriggeredByForTrigger_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetTriggeredByForTrigger_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetTriggeredByForTrigger_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetTriggeredByForTrigger_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUncommentedScriptsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScriptsAtRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUncommentedScriptsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUncommentedScriptsAtRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUnusedVariables_Description {
            get {
                return ResourceManager.GetString("VEM_PL_GetUnusedVariables_Description", resourceCulture);
            }
        }
        
        public static string VEM_PL_GetUnusedVariables_Name {
            get {
                return ResourceManager.GetString("VEM_PL_GetUnusedVariables_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllCursor_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllCursor_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllCursor_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllCursor_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFiles_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFiles_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctionsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllFunctionsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllGlobalVariable_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllGlobalVariable_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllGlobalVariable_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllGlobalVariable_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllItemsByPLFile_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllItemsByPLFile_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllItemsByPLFile_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllItemsByPLFile_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllPackages_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackages_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllPackages_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackages_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllPackagesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackagesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllPackagesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllPackagesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllProcedures_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllProcedures_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllRoles_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllRoles_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllRoles_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllRoles_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSchemas_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemas_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSchemas_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemas_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemasDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSchemasDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSequences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequences_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSequences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequences_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequencesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSequencesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSQLStatementExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSQLStatementExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSQLStatementExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSQLStatementExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSynonyms_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllSynonyms_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTables_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTables_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTables_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTables_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTriggers_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTriggers_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTypes_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTypes_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllTypes_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllTypes_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetAllViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetAllViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetArchitecture_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetArchitecture_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetBody_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetBody_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetBody_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetBody_Name", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetBuiltInItems_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetBuiltInItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetBuiltInItems_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetBuiltInItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCalledHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCalledHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetCalledHierarchyDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetCalledHierarchyDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCallingHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCallingHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetColumns_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetColumns_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContainer_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainer_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContainer_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainer_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContainerHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainerHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContainerHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContainerHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContentHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContentHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetContentHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetContentHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCursorsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCursorsByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetCursorsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetCursorsByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBPackages_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBPackages_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBPackages_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBPackages_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBProcedures_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBProcedures_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBSequences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSequences_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBSequences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSequences_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSynonyms_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBSynonyms_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTables_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTables_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTables_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTables_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTriggers_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTriggers_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTypes_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTypes_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBTypes_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBTypes_Name", resourceCulture);
            }
        }
    }
}
