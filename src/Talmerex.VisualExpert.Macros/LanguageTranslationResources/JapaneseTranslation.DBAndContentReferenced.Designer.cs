namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class JapaneseTranslation {
        
        public static string VEM_DB_GetSequenceCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSequenceCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSequenceCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSequenceCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSourceCodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSourceCodeFile_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSourceCodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSourceCodeFile_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSynonym_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonym_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSynonym_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonym_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSynonymCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonymCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetSynonymCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSynonymCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTable_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTable_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTable_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTable_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTableCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTableCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTableInformation_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableInformation_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTableInformation_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTableInformation_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesCreated_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesCreated_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesCreated_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesCreated_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesHavingMoreRecords_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesHavingMoreRecords_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesHavingMoreRecords_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesHavingMoreRecords_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesReferenced_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesReferenced_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesSize_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesSize_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTablesSize_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTablesSize_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTriggerCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggerCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTriggerCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggerCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTriggersForTableOrView_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggersForTableOrView_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTriggersForTableOrView_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTriggersForTableOrView_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTypeCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetTypeCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetTypeCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetTypeCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedIndex_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndex_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedIndex_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndex_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedIndexAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndexAtRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUnusedIndexAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUnusedIndexAtRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUpdateReferencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateReferencesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUpdateReferencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateReferencesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUpdateStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetUpdateStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetUpdateStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViewCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViewCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViews_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViews_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViews_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViews_Name", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViewsBasedOnViewsDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewsBasedOnViewsDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_DB_GetViewsBasedOnViewsDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetViewsBasedOnViewsDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_DBItemsReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_DBItemsReferenced_Description", resourceCulture);
            }
        }
        
        public static string VEM_DBItemsReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_DBItemsReferenced_Name", resourceCulture);
            }
        }
        
        public static string VEM_DDL_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DDL_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_DE_GetContainerDefects_Description {
            get {
                return ResourceManager.GetString("VEM_DE_GetContainerDefects_Description", resourceCulture);
            }
        }
        
        public static string VEM_DE_GetContainerDefects_Name {
            get {
                return ResourceManager.GetString("VEM_DE_GetContainerDefects_Name", resourceCulture);
            }
        }
        
        public static string VEM_DE_OpenDefectsURL_Description {
            get {
                return ResourceManager.GetString("VEM_DE_OpenDefectsURL_Description", resourceCulture);
            }
        }
        
        public static string VEM_DE_OpenDefectsURL_Name {
            get {
                return ResourceManager.GetString("VEM_DE_OpenDefectsURL_Name", resourceCulture);
            }
        }
        
        public static string VEM_DeleteProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DeleteProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DeleteProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DeleteProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_DescendantRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DescendantRequired_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DescendantRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DescendantRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_Descending_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_Descending_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DiagramLayoutName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DiagramLayoutName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DiagramLayoutName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DiagramLayoutName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_Display_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Display_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_DisplayComments_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DisplayComments_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DisplayComments_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DisplayComments_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_DisplayCompleteHierarchy_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DisplayCompleteHierarchy_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_DisplayCompleteHierarchy_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DisplayCompleteHierarchy_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_DML_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DML_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_DotNetCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_DotNetCode_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_EndDate_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_EndDate_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_EndDate_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_EndDate_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_EventsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_EventsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_EventsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_EventsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ExploreAllComponents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ExploreAllComponents_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ExploreAllComponents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ExploreAllComponents_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_File_GetAllFilesByHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_File_GetAllFilesByHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_File_GetAllFilesByHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_File_GetAllFilesByHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_FilterAppObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterAppObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterAppObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterAppObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterColumnName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterColumnName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterColumnName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterColumnName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterCursorName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterCursorName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterCursorName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterCursorName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterDWObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterDWObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterDWObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterDWObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterFileName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFileName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterFileName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFileName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterFunctionName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterFunctionName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterFunctionObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterFunctionObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterFunctionObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterItemName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterItemName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterItemName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterItemName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterMenuObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterMenuObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterMenuObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterMenuObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterObjShortName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterObjShortName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterObjShortName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterObjShortName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterPackageName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterPackageName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterPackageName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterPackageName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterPBLName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterPBLName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterPBLName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterPBLName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterRoleName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterRoleName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterRoleName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterRoleName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterSchemaName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSchemaName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterSchemaName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSchemaName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterSequenceName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSequenceName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterSequenceName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSequenceName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterSourcecodeText_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSourcecodeText_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterSourcecodeText_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSourcecodeText_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterSPName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSPName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterSPName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSPName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterStuctureName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterStuctureName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterStuctureName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterStuctureName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterSynonymName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterSynonymName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterSynonymName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterSynonymName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterTable_Description {
            get {
                return ResourceManager.GetString("VEM_FilterTable_Description", resourceCulture);
            }
        }
        
        public static string VEM_FilterTable_Name {
            get {
                return ResourceManager.GetString("VEM_FilterTable_Name", resourceCulture);
            }
        }
        
        public static string VEM_FilterTableName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTableName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterTableName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTableName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterTriggerName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTriggerName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterTriggerName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTriggerName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterTypeBodyInterface_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTypeBodyInterface_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterTypeBodyInterface_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTypeBodyInterface_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterTypeName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterTypeName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterTypeName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterTypeName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterUserObjectName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterUserObjectName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterUserObjectName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterUserObjectName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterViewName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterViewName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterViewName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterViewName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FilterWindowName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FilterWindowName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FilterWindowName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FilterWindowName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_FunctionsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_FunctionsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_FunctionsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_FunctionsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllAttributs_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllAttributs_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllAttributs_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllAttributs_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllFiles_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllFiles_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllLinks_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllLinks_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllLinks_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllLinks_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllRoots_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetAllRoots_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetAllRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetChildren_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetChildren_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetChildren_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetChildren_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetParent_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_GetParent_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_GetParent_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_GetParent_Name", resourceCulture);
            }
        }
        
        public static string VEM_GEN_UITest_Description {
            get {
                return ResourceManager.GetString("VEM_GEN_UITest_Description", resourceCulture);
            }
        }
        
        public static string VEM_GEN_UITest_Name {
            get {
                return ResourceManager.GetString("VEM_GEN_UITest_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAccurateResult_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetAccurateResult_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_GetAdvancedDetail_Description {
            get {
                return ResourceManager.GetString("VEM_GetAdvancedDetail_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAdvancedDetail_Name {
            get {
                return ResourceManager.GetString("VEM_GetAdvancedDetail_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllAseFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllAseFiles_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllAseFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllAseFiles_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllChildren_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllChildren_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllChildren_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllChildren_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllColumns_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllColumns_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllFiles_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllFiles_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllFiles_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllFiles_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllLinksByDestination_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksByDestination_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllLinksByDestination_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksByDestination_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllLinksBySource_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksBySource_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllLinksBySource_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllLinksBySource_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllMsgException_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllMsgException_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllMsgException_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllMsgException_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllTags_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllTags_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllTags_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllTags_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAllVEItemByType_Description {
            get {
                return ResourceManager.GetString("VEM_GetAllVEItemByType_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAllVEItemByType_Name {
            get {
                return ResourceManager.GetString("VEM_GetAllVEItemByType_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetAseFileFilter_Description {
            get {
                return ResourceManager.GetString("VEM_GetAseFileFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetAseFileFilter_Name {
            get {
                return ResourceManager.GetString("VEM_GetAseFileFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetColumns_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_GetConstants_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_GetConstants_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_GetConstants_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_GetConstants_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_GetContent_Description {
            get {
                return ResourceManager.GetString("VEM_GetContent_Description", resourceCulture);
            }
        }
        
        public static string VEM_GetContent_Name {
            get {
                return ResourceManager.GetString("VEM_GetContent_Name", resourceCulture);
            }
        }
        
        public static string VEM_GetContentReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_GetContentReferenced_Description", resourceCulture);
            }
        }
    }
}
