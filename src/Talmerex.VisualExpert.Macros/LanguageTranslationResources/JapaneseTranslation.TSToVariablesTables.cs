/*
 * Exposes read-only static string properties that each fetch one named entry through the class's
 * ResourceManager member, passing the shared resourceCulture. No getter stores its result, so
 * every read does a fresh lookup, and a change to resourceCulture between reads changes what later
 * reads return. The key given to GetString is always the property's own name, written as a
 * literal, so each accessor is tied to exactly one resource entry. Most entries come in pairs: a
 * _Name and a _Description for the same item, or a _PropertyDisplayName and a _PropertyDescription
 * for the same setting.
 */
namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class JapaneseTranslation {
        
        /// <summary>
        /// The literal passed to GetString must match the entry's key in the resources character
        /// for character, casing included. Renaming the property does not rename the literal, so
        /// change both together or they will stop matching.
        /// </summary>
        public static string VEM_TS_GetSelectSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// This _Name entry pairs with the _Description entry above it. The order in which the
        /// properties are declared has no effect on lookup, because each getter names its key
        /// directly.
        /// </summary>
        public static string VEM_TS_GetSelectSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_TS_GetSelectSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read when the getter runs, not when the class is set up. Two reads of
        /// this property can therefore return text for different cultures if that field changes in
        /// between.
        /// </summary>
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
        
        /// <summary>
        /// The spelling Dif is part of the key as it stands. Correcting it here alone would point
        /// the getter at a different key than the resource entry it reads today.
        /// </summary>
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
        
        /// <summary>
        /// The casing of Sourcecode in the literal has to stay as it is in the resource entry. The
        /// lookup is given this exact string, and nothing in the getter adjusts its case.
        /// </summary>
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
        
        /// <summary>
        /// The getter returns whatever GetString yields for this key and culture, with no default
        /// or fallback text added here. Any missing-entry behaviour comes entirely from the
        /// ResourceManager member.
        /// </summary>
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
        
        /// <summary>
        /// This getter's key, VEM_TS_GetTriggerFilter, differs from VEM_TS_GetTriggersByFilter
        /// below only by the plural and the ByFilter part. When copying a neighbour to add an
        /// entry, check the literal closely, because a near-miss key is still a different key.
        /// </summary>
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
        
        /// <summary>
        /// Neighbouring keys mix TSQL and TSql (GetTSQLObjectHierarchy, GetTSqlObjectsForProject,
        /// GetTSQLRoot). Each literal must keep its own casing to match its entry, so these cannot
        /// be made uniform in code alone.
        /// </summary>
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
        
        /// <summary>
        /// This entry and the AtRoots entry below share a prefix but are separate keys with
        /// separate pairs. Neither getter falls back to the other.
        /// </summary>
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
        
        /// <summary>
        /// Here the suffixes switch to _PropertyDescription and _PropertyDisplayName instead of
        /// _Name and _Description. The suffix is part of the key, so these pairs follow a different
        /// naming scheme from the entries above.
        /// </summary>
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
        
        /// <summary>
        /// TSQLCode has a _PropertyCategory entry and a _PropertyDescription entry, but no
        /// _PropertyDisplayName in this part of the class. Its group does not have the same shape
        /// as the other property groups.
        /// </summary>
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
        
        /// <summary>
        /// Among the keys in this part, this is the only one with no partner or suffix. It stands
        /// alone rather than belonging to a Name/Description or display-name/description pair.
        /// </summary>
        public static string VEM_UnableToAccessVEAIService {
            get {
                return ResourceManager.GetString("VEM_UnableToAccessVEAIService", resourceCulture);
            }
        }
        
        /// <summary>
        /// UpdateDBTable, UpdateProcedure and VariablesTables each follow the _PropertyDescription
        /// plus _PropertyDisplayName pattern. Each half is looked up on its own, so one half can be
        /// present while the other is not.
        /// </summary>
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
        
        /// <summary>
        /// The class ends with the last getter in this part. A new entry added here should follow
        /// the same pattern: a static getter whose GetString literal equals the property name and
        /// which passes resourceCulture.
        /// </summary>
        public static string VEM_VariablesTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_VariablesTables_PropertyDisplayName", resourceCulture);
            }
        }
    }
}
