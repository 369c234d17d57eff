namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class EnglishTranslation {

        public static string VEM_CS_GetNamespaceHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespaceHierarchy_Description", resourceCulture);
            }
        }

        public static string VEM_CS_GetNamespaceHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespaceHierarchy_Name", resourceCulture);
            }
        }

        public static string VEM_CS_GetNamespaceOfObject_Description {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespaceOfObject_Description", resourceCulture);
            }
        }

        public static string VEM_CS_GetNamespaceOfObject_Name {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespaceOfObject_Name", resourceCulture);
            }
        }

        public static string VEM_CS_GetNamespacesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespacesByFilter_Description", resourceCulture);
            }
        }

        public static string VEM_CS_GetNamespacesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_CS_GetNamespacesByFilter_Name", resourceCulture);
            }
        }

        public static string VEM_CS_GetStructuresByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_CS_GetStructuresByFilter_Description", resourceCulture);
            }
        }

        public static string VEM_CS_GetStructuresByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_CS_GetStructuresByFilter_Name", resourceCulture);
            }
        }

        public static string VEM_CS_ImpactedVEItems_Description {
            get {
                return ResourceManager.GetString("VEM_CS_ImpactedVEItems_Description", resourceCulture);
            }
        }

        public static string VEM_CS_ImpactedVEItems_Name {
            get {
                return ResourceManager.GetString("VEM_CS_ImpactedVEItems_Name", resourceCulture);
            }
        }

        public static string VEM_CS_Methods_Description {
            get {
                return ResourceManager.GetString("VEM_CS_Methods_Description", resourceCulture);
            }
        }

        public static string VEM_CS_Methods_Name {
            get {
                return ResourceManager.GetString("VEM_CS_Methods_Name", resourceCulture);
            }
        }

        public static string VEM_CS_Namespaces_Description {
            get {
                return ResourceManager.GetString("VEM_CS_Namespaces_Description", resourceCulture);
            }
        }

        public static string VEM_CS_Namespaces_Name {
            get {
                return ResourceManager.GetString("VEM_CS_Namespaces_Name", resourceCulture);
            }
        }

        public static string VEM_Database_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Database_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_DataDictionarySortingType_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_DataDictionarySortingType_PropertyDescription", resourceCulture);
            }
        }

        public static string VEM_DataDictionarySortingType_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DataDictionarySortingType_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_DataDictionarySortOrder_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_DataDictionarySortOrder_PropertyDisplayName", resourceCulture);
            }
        }

        public static string VEM_Datasource_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Datasource_PropertyCategory", resourceCulture);
            }
        }

        public static string VEM_DB_ExportToCRUDMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_DB_ExportToCRUDMatrix_Description", resourceCulture);
            }
        }

        public static string VEM_DB_ExportToCRUDMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_DB_ExportToCRUDMatrix_Name", resourceCulture);
            }
        }

        public static string VEM_DB_ExportToCRUDMatrixSchema_Description {
            get {
                return ResourceManager.GetString("VEM_DB_ExportToCRUDMatrixSchema_Description", resourceCulture);
            }
        }

        public static string VEM_DB_ExportToCRUDMatrixSchema_Name {
            get {
                return ResourceManager.GetString("VEM_DB_ExportToCRUDMatrixSchema_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBColumns_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBColumns_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBColumns_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBColumns_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBDatabases_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBDatabases_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBDatabases_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBDatabases_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBProcedures_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBProcedures_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBProcedures_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBProcedures_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBProceduresDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBProceduresDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBProceduresDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBProceduresDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSchemas_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSchemas_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSchemas_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSchemas_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSynonyms_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSynonyms_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSynonyms_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSynonyms_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSynonymsDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSynonymsDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBSynonymsDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBSynonymsDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTables_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTables_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTables_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTables_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTablesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTablesDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTablesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTablesDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTriggers_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTriggers_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTriggers_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTriggers_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTriggersDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTriggersDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBTriggersDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBTriggersDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBViews_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBViews_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBViews_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBViews_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBViewsDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBViewsDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllDBViewsDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllDBViewsDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllFunctionCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllFunctionCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllFunctionCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllFunctionCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllIndexes_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllIndexes_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllIndexes_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllIndexes_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllPackageCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllPackageCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllPackageCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllPackageCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllProcedureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllProcedureCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllProcedureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllProcedureCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaExtenalReferences_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaExtenalReferences_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaExtenalReferences_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaExtenalReferences_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaInternalReferences_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaInternalReferences_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSchemaInternalReferences_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSchemaInternalReferences_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSequenceCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSequenceCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSequenceCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSequenceCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSQLStatements_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSQLStatements_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSynonymCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSynonymCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllSynonymCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllSynonymCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTableCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTableCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTableCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTableCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTriggerCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTriggerCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTriggerCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTriggerCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTypeCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTypeCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllTypeCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllTypeCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllViewCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllViewCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetAllViewCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetAllViewCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetCalledHierarchy_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetCalledHierarchy_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetCallingHierarchy_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetCallingHierarchy_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDatabaseRoot_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDatabaseRoot_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDatabaseRoot_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDatabaseRoot_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataDictionary_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataDictionary_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataDictionary_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataDictionary_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataDictionaryAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataDictionaryAtRoot_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataDictionaryAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataDictionaryAtRoot_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataModelDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataModelDiagram_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDataModelDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDataModelDiagram_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBColumnsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBColumnsFilter_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBColumnsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBColumnsFilter_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBProceduresDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBProceduresDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBProceduresDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBProceduresDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBProceduresFilter_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBProceduresFilter_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBProceduresFilter_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBProceduresFilter_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBSynonymsDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBSynonymsDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBSynonymsDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBSynonymsDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBSynonymsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBSynonymsFilter_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBSynonymsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBSynonymsFilter_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTablesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTablesDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTablesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTablesDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTablesFilter_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTablesFilter_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTablesFilter_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTablesFilter_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTriggersDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTriggersDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBTriggersDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBTriggersDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBViewsDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBViewsDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBViewsDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBViewsDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBViewsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBViewsFilter_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDBViewsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDBViewsFilter_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDefinition_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDefinition_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDeleteReferencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDeleteReferencesDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDeleteReferencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDeleteReferencesDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDeleteStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDeleteStatements_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDeleteStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDeleteStatements_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetDictionaryItems_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetDictionaryItems_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetDictionaryItems_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetDictionaryItems_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetForeignKeys_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetForeignKeys_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetForeignKeys_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetForeignKeys_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetForeignKeysDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetForeignKeysDiagram_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetForeignKeysDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetForeignKeysDiagram_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetFunctionCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetFunctionCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetFunctionCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetFunctionCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysis_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysis_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetIndexesOnColumn_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetIndexesOnColumn_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetIndexesOnColumn_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetIndexesOnColumn_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetInsertReferencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetInsertReferencesDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetInsertReferencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetInsertReferencesDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetInsertStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetInsertStatements_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetInsertStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetInsertStatements_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetLocation_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetLocation_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMainDBObjects_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMainDBObjects_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMainDBObjects_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMainDBObjects_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMissingIndex_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMissingIndex_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMissingIndex_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMissingIndex_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMissingPrimaryKey_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMissingPrimaryKey_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMissingPrimaryKey_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMissingPrimaryKey_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostFrequentlyExecuted_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostFrequentlyExecuted_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostFrequentlyExecuted_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostFrequentlyExecuted_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostUsedElements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostUsedElements_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostUsedElements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostUsedElements_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostUsedTables_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostUsedTables_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetMostUsedTables_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetMostUsedTables_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetPackageCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetPackageCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetPackageCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetPackageCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetProcedureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetProcedureCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetProcedureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetProcedureCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetReferences_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetReferences_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetSchemaCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSchemaCodeComparison_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetSchemaCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSchemaCodeComparison_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetSchemaObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSchemaObjectDependencyMatrix_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetSchemaObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSchemaObjectDependencyMatrix_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetSelectReferencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSelectReferencesDif_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetSelectReferencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSelectReferencesDif_Name", resourceCulture);
            }
        }

        public static string VEM_DB_GetSelectStatements_Description {
            get {
                return ResourceManager.GetString("VEM_DB_GetSelectStatements_Description", resourceCulture);
            }
        }

        public static string VEM_DB_GetSelectStatements_Name {
            get {
                return ResourceManager.GetString("VEM_DB_GetSelectStatements_Name", resourceCulture);
            }
        }
    }
}
