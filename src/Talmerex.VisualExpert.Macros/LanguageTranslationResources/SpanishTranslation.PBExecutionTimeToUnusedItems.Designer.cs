namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class SpanishTranslation {
        
        public static string VEM_PB_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetHighestExecutionTimeTree_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetHighestExecutionTimeTree_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetImpactAnalysisFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetInheritanceDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetInheritanceDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemNamesDictionary_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemNamesDictionary_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemsCountHigherLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemsCountHigherLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemsCountObjectLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetItemsCountObjectLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargePBLs_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargePBLs_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargeScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLargeScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMainPBObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMainPBObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMembers_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMembers_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenuFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenusDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMenusDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMethodsEvents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMethodsEvents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMostFrequentlyExecuted_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetMostFrequentlyExecuted_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetNonInheritedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetNonInheritedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetNVODeclared_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetNVODeclared_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectDeclaring_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectDeclaring_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectMatrics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetObjectMatrics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOpenInPbIDE_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOpenInPbIDE_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOverrides_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOverrides_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOverridesAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetOverridesAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetParameterDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetParameterDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBComponentLinked_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBComponentLinked_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBL_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBL_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblListForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblListForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLsCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBLsCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblStatistics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPblStatistics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBObjectHierarchyForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBObjectHierarchyForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBOpenHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBOpenHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPossiblyUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPossiblyUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPowerBuilderRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPowerBuilderRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPreview_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetPreview_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencedDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencedDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencingDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencingDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencingMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetReferencingMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetRelatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetRelatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetRetrieveSQLForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetRetrieveSQLForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSharedDatawindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSharedDatawindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSharedDWForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSharedDWForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSPDepedencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSPDepedencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStoredProcedureReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStoredProcedureReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructuresDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructuresDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructuresFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetStructuresFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSystemFunctionsCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSystemFunctionsCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnnamedControls_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnnamedControls_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedAttributesMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedAttributesMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedComponentsForPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedComponentsForPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedExternalsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedExternalsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedFunctionObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedFunctionObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetUnusedItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedItems_Description", resourceCulture);
            }
        }
    }
}
