namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class EnglishTranslation {

        public static string VEM_TS_GetSelectSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSelectSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSequencesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSequencesByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSequencesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSequencesByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSequencesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSequencesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSourcecodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSourcecodeFile_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSourcecodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSourcecodeFile_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetStoredProcFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetStoredProcFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetStoredProcFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetStoredProcFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSynonymsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSynonymsByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetSynonymsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSynonymsByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTotalExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTotalExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggeredByForTrigger_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggeredByForTrigger_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggeredByForTrigger_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggeredByForTrigger_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggerFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggerFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggerFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggerFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggersByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggersByFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggersByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggersByFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggersForTableOrView_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggersForTableOrView_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTriggersForTableOrView_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTriggersForTableOrView_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSQLObjectHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSQLObjectHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSQLObjectHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSQLObjectHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSqlObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSqlObjectsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSqlObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSqlObjectsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSQLRoot_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSQLRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTSQLRoot_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTSQLRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTypesDif_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetTypesDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetTypesDif_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetTypesDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetUncommentedScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetUncommentedScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUncommentedScriptsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetUncommentedScriptsAtRoots_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUncommentedScriptsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetUncommentedScriptsAtRoots_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetUnusedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetUnusedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUpdateSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetUpdateSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUpdateSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetUpdateSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUseInPB_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetUseInPB_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetUseInPB_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetUseInPB_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetViewDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetViewDependencies_Description", resourceCulture);
            }
        }
        
        public static string VEM_TS_GetViewDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetViewDependencies_Name", resourceCulture);
            }
        }
        
        public static string VEM_TS_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TS_ShowContainer_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_TS_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_TS_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_TSQLCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_TSQLCode_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_TSQLCode_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_TSQLCode_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_UnableToAccessVEAIService {
            get {
                return ResourceManager.GetString("VEM_UnableToAccessVEAIService", resourceCulture);
            }
        }
        
        public static string VEM_UpdateDBTable_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_UpdateDBTable_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_UpdateDBTable_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_UpdateDBTable_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_UpdateProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_UpdateProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_UpdateProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_UpdateProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_VariablesTables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_VariablesTables_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_VariablesTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_VariablesTables_PropertyDisplayName", resourceCulture);
            }
        }
    }
}
