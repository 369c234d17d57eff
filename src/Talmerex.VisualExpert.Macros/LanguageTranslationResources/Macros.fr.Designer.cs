namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche de chaînes traduites.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class FrenchTranslation {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetHighestExecutionTime.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetHighestExecutionTimeTree.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTimeTree_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetHighestExecutionTimeTree.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTimeTree_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysis.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysis.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDiagram.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDiagram.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDiagramFunObj.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDiagramFunObj.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDif.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisDif.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisFunObj.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetImpactAnalysisFunObj.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetInheritanceDependencies.
        /// </summary>
        public static string VEM_PB_GetInheritanceDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetInheritanceDependencies.
        /// </summary>
        public static string VEM_PB_GetInheritanceDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemNamesDictionary.
        /// </summary>
        public static string VEM_PB_GetItemNamesDictionary_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemNamesDictionary.
        /// </summary>
        public static string VEM_PB_GetItemNamesDictionary_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemsCountHigherLevel.
        /// </summary>
        public static string VEM_PB_GetItemsCountHigherLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemsCountHigherLevel.
        /// </summary>
        public static string VEM_PB_GetItemsCountHigherLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemsCountObjectLevel.
        /// </summary>
        public static string VEM_PB_GetItemsCountObjectLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetItemsCountObjectLevel.
        /// </summary>
        public static string VEM_PB_GetItemsCountObjectLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargePBLs.
        /// </summary>
        public static string VEM_PB_GetLargePBLs_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargePBLs.
        /// </summary>
        public static string VEM_PB_GetLargePBLs_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargeScripts.
        /// </summary>
        public static string VEM_PB_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargeScripts.
        /// </summary>
        public static string VEM_PB_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargeScriptsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetLargeScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLargeScriptsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetLargeScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLinesOfCode.
        /// </summary>
        public static string VEM_PB_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLinesOfCode.
        /// </summary>
        public static string VEM_PB_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLinesOfCodeAtRootItems.
        /// </summary>
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLinesOfCodeAtRootItems.
        /// </summary>
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLocation.
        /// </summary>
        public static string VEM_PB_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetLocation.
        /// </summary>
        public static string VEM_PB_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMainPBObjects.
        /// </summary>
        public static string VEM_PB_GetMainPBObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMainPBObjects.
        /// </summary>
        public static string VEM_PB_GetMainPBObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMembers.
        /// </summary>
        public static string VEM_PB_GetMembers_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMembers.
        /// </summary>
        public static string VEM_PB_GetMembers_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuArchitecture.
        /// </summary>
        public static string VEM_PB_GetMenuArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuArchitecture.
        /// </summary>
        public static string VEM_PB_GetMenuArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuCodeComparison.
        /// </summary>
        public static string VEM_PB_GetMenuCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuCodeComparison.
        /// </summary>
        public static string VEM_PB_GetMenuCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuFilter.
        /// </summary>
        public static string VEM_PB_GetMenuFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenuFilter.
        /// </summary>
        public static string VEM_PB_GetMenuFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenusDif.
        /// </summary>
        public static string VEM_PB_GetMenusDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMenusDif.
        /// </summary>
        public static string VEM_PB_GetMenusDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMethodsEvents.
        /// </summary>
        public static string VEM_PB_GetMethodsEvents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMethodsEvents.
        /// </summary>
        public static string VEM_PB_GetMethodsEvents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMostFrequentlyExecuted.
        /// </summary>
        public static string VEM_PB_GetMostFrequentlyExecuted_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetMostFrequentlyExecuted.
        /// </summary>
        public static string VEM_PB_GetMostFrequentlyExecuted_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetNonInheritedObjects.
        /// </summary>
        public static string VEM_PB_GetNonInheritedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetNonInheritedObjects.
        /// </summary>
        public static string VEM_PB_GetNonInheritedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetNVODeclared.
        /// </summary>
        public static string VEM_PB_GetNVODeclared_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetNVODeclared.
        /// </summary>
        public static string VEM_PB_GetNVODeclared_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectDeclaring.
        /// </summary>
        public static string VEM_PB_GetObjectDeclaring_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectDeclaring.
        /// </summary>
        public static string VEM_PB_GetObjectDeclaring_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectDependencyMatrix.
        /// </summary>
        public static string VEM_PB_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectDependencyMatrix.
        /// </summary>
        public static string VEM_PB_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectMatrics.
        /// </summary>
        public static string VEM_PB_GetObjectMatrics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetObjectMatrics.
        /// </summary>
        public static string VEM_PB_GetObjectMatrics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOpenInPbIDE.
        /// </summary>
        public static string VEM_PB_GetOpenInPbIDE_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOpenInPbIDE.
        /// </summary>
        public static string VEM_PB_GetOpenInPbIDE_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOverrides.
        /// </summary>
        public static string VEM_PB_GetOverrides_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOverrides.
        /// </summary>
        public static string VEM_PB_GetOverrides_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOverridesAtRootItems.
        /// </summary>
        public static string VEM_PB_GetOverridesAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetOverridesAtRootItems.
        /// </summary>
        public static string VEM_PB_GetOverridesAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetParameterDefinition.
        /// </summary>
        public static string VEM_PB_GetParameterDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetParameterDefinition.
        /// </summary>
        public static string VEM_PB_GetParameterDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBComponentLinked.
        /// </summary>
        public static string VEM_PB_GetPBComponentLinked_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBComponentLinked.
        /// </summary>
        public static string VEM_PB_GetPBComponentLinked_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBL.
        /// </summary>
        public static string VEM_PB_GetPBL_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBL.
        /// </summary>
        public static string VEM_PB_GetPBL_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLCalledHierarchy.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLCalledHierarchy.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLCalledHierarchyDiagram.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLCalledHierarchyDiagram.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLDependeciesForRootPbl.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLDependeciesForRootPbl.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLDependeciesForRootPblDiagram.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLDependeciesForRootPblDiagram.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblFilter.
        /// </summary>
        public static string VEM_PB_GetPblFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblFilter.
        /// </summary>
        public static string VEM_PB_GetPblFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblForProjectDif.
        /// </summary>
        public static string VEM_PB_GetPblForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblForProjectDif.
        /// </summary>
        public static string VEM_PB_GetPblForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblListForProject.
        /// </summary>
        public static string VEM_PB_GetPblListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblListForProject.
        /// </summary>
        public static string VEM_PB_GetPblListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblListForProjectDif.
        /// </summary>
        public static string VEM_PB_GetPblListForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblListForProjectDif.
        /// </summary>
        public static string VEM_PB_GetPblListForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLsCodeComparison.
        /// </summary>
        public static string VEM_PB_GetPBLsCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBLsCodeComparison.
        /// </summary>
        public static string VEM_PB_GetPBLsCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblStatistics.
        /// </summary>
        public static string VEM_PB_GetPblStatistics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPblStatistics.
        /// </summary>
        public static string VEM_PB_GetPblStatistics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBObjectHierarchyForProject.
        /// </summary>
        public static string VEM_PB_GetPBObjectHierarchyForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBObjectHierarchyForProject.
        /// </summary>
        public static string VEM_PB_GetPBObjectHierarchyForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBObjectsForProject.
        /// </summary>
        public static string VEM_PB_GetPBObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBObjectsForProject.
        /// </summary>
        public static string VEM_PB_GetPBObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBOpenHierarchy.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBOpenHierarchy.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBOpenHierarchyRootItems.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPBOpenHierarchyRootItems.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPossiblyUnusedComponents.
        /// </summary>
        public static string VEM_PB_GetPossiblyUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPossiblyUnusedComponents.
        /// </summary>
        public static string VEM_PB_GetPossiblyUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPowerBuilderRoot.
        /// </summary>
        public static string VEM_PB_GetPowerBuilderRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPowerBuilderRoot.
        /// </summary>
        public static string VEM_PB_GetPowerBuilderRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPreview.
        /// </summary>
        public static string VEM_PB_GetPreview_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetPreview.
        /// </summary>
        public static string VEM_PB_GetPreview_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetProperties.
        /// </summary>
        public static string VEM_PB_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetProperties.
        /// </summary>
        public static string VEM_PB_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencedDWColumns.
        /// </summary>
        public static string VEM_PB_GetReferencedDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencedDWColumns.
        /// </summary>
        public static string VEM_PB_GetReferencedDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferences.
        /// </summary>
        public static string VEM_PB_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferences.
        /// </summary>
        public static string VEM_PB_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencingDWColumns.
        /// </summary>
        public static string VEM_PB_GetReferencingDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencingDWColumns.
        /// </summary>
        public static string VEM_PB_GetReferencingDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencingMethods.
        /// </summary>
        public static string VEM_PB_GetReferencingMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetReferencingMethods.
        /// </summary>
        public static string VEM_PB_GetReferencingMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetRelatedComponents.
        /// </summary>
        public static string VEM_PB_GetRelatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetRelatedComponents.
        /// </summary>
        public static string VEM_PB_GetRelatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetRetrieveSQLForDW.
        /// </summary>
        public static string VEM_PB_GetRetrieveSQLForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetRetrieveSQLForDW.
        /// </summary>
        public static string VEM_PB_GetRetrieveSQLForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSelectedItemExecutionTime.
        /// </summary>
        public static string VEM_PB_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSelectedItemExecutionTime.
        /// </summary>
        public static string VEM_PB_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSharedDatawindows.
        /// </summary>
        public static string VEM_PB_GetSharedDatawindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSharedDatawindows.
        /// </summary>
        public static string VEM_PB_GetSharedDatawindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSharedDWForDW.
        /// </summary>
        public static string VEM_PB_GetSharedDWForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSharedDWForDW.
        /// </summary>
        public static string VEM_PB_GetSharedDWForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSPDepedencies.
        /// </summary>
        public static string VEM_PB_GetSPDepedencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSPDepedencies.
        /// </summary>
        public static string VEM_PB_GetSPDepedencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSqlObjects.
        /// </summary>
        public static string VEM_PB_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSqlObjects.
        /// </summary>
        public static string VEM_PB_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSQLStatements.
        /// </summary>
        public static string VEM_PB_GetSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSQLStatements.
        /// </summary>
        public static string VEM_PB_GetSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStoredProcedureReferenced.
        /// </summary>
        public static string VEM_PB_GetStoredProcedureReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStoredProcedureReferenced.
        /// </summary>
        public static string VEM_PB_GetStoredProcedureReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructureCodeComparison.
        /// </summary>
        public static string VEM_PB_GetStructureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructureCodeComparison.
        /// </summary>
        public static string VEM_PB_GetStructureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructuresDif.
        /// </summary>
        public static string VEM_PB_GetStructuresDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructuresDif.
        /// </summary>
        public static string VEM_PB_GetStructuresDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructuresFilter.
        /// </summary>
        public static string VEM_PB_GetStructuresFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetStructuresFilter.
        /// </summary>
        public static string VEM_PB_GetStructuresFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSystemFunctionsCalled.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSystemFunctionsCalled.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSystemFunctionsCalledAtRoot.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetSystemFunctionsCalledAtRoot.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetTotalExecutionTime.
        /// </summary>
        public static string VEM_PB_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetTotalExecutionTime.
        /// </summary>
        public static string VEM_PB_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUncommentedScripts.
        /// </summary>
        public static string VEM_PB_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUncommentedScripts.
        /// </summary>
        public static string VEM_PB_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUncommentedScriptsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUncommentedScriptsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnnamedControls.
        /// </summary>
        public static string VEM_PB_GetUnnamedControls_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnnamedControls.
        /// </summary>
        public static string VEM_PB_GetUnnamedControls_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnnamedControlsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnnamedControlsAtRootItems.
        /// </summary>
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedAttributesMethods.
        /// </summary>
        public static string VEM_PB_GetUnusedAttributesMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedAttributesMethods.
        /// </summary>
        public static string VEM_PB_GetUnusedAttributesMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedComponentsForPbl.
        /// </summary>
        public static string VEM_PB_GetUnusedComponentsForPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedComponentsForPbl.
        /// </summary>
        public static string VEM_PB_GetUnusedComponentsForPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedDW.
        /// </summary>
        public static string VEM_PB_GetUnusedDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedDW.
        /// </summary>
        public static string VEM_PB_GetUnusedDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedExternalsFunctions.
        /// </summary>
        public static string VEM_PB_GetUnusedExternalsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedExternalsFunctions.
        /// </summary>
        public static string VEM_PB_GetUnusedExternalsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedFunctionObjects.
        /// </summary>
        public static string VEM_PB_GetUnusedFunctionObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedFunctionObjects.
        /// </summary>
        public static string VEM_PB_GetUnusedFunctionObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GetUnusedItems.
        /// </summary>
        public static string VEM_PB_GetUnusedItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedItems_Description", resourceCulture);
            }
        }
    }
}
