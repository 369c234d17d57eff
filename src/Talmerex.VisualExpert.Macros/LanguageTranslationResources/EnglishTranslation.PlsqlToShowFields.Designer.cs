namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class EnglishTranslation {
        
        public static string VEM_Plsql_GetDBViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDBViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDeleteSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDeleteSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDuplicatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetDuplicatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFilesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFilesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFilesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFilesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFunctionsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFunctionsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetInsertSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetInsertSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetInterface_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetInterface_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Name", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Description", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetMainPLSQLObjects_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetMainPLSQLObjects_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetOracleObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetOracleObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetPackagesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetRolesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetRolesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemaDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemaDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemasByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemasByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSelectSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSelectSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSequencesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSequencesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSourcecodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSourcecodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSPListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSPListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetStoredProcFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetStoredProcFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSynonymsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetSynonymsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTablesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTablesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTriggersByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTriggersByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTypesFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetTypesFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUpdateSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUpdateSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUseInPB_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetUseInPB_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsBasedOnViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsBasedOnViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Name", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_Plsql_GetViewsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_PlSql_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_PLSQLCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_PLSQLCode_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_Powerbuilder_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Powerbuilder_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_Presentation_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Presentation_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_RetrieveProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_RetrieveProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_Search_Description {
            get {
                return ResourceManager.GetString("VEM_Search_Description", resourceCulture);
            }
        }
        
        public static string VEM_Search_Name {
            get {
                return ResourceManager.GetString("VEM_Search_Name", resourceCulture);
            }
        }
        
        public static string VEM_ShowAll_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAll_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowAllDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowAllHierarchy_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchy_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowAllHierarchyDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchyDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorMethod_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorMethod_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorObject_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowAncestorObject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowBugsIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowBugsIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltIn_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltIn_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltInAttributes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltInAttributes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltInFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowBuiltInFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowCallerFullName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowCallerFullName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowCodeRules_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowCodeRules_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowConsoleWindow_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowConsoleWindow_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowCriticalIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowCriticalIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDataSource_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowDataSource_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDeleteProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDeleteStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowDeleteStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDescedantMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowDescedantMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDescedantObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowDescedantObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDWColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDWColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowDWDefColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDWDefColumns_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowFields_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFields_PropertyDescription", resourceCulture);
            }
        }
    }
}
