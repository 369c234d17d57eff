namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources
{
    using System;
    
    public partial class JapaneseTranslation {
        
        /// <summary>
        ///   Looks up a localized string similar to 最大実行時間.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTime_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 実行時間の最も長いコンポーネントを検出するマクロ。.../Settings ウィンドウを使用して、分析したいプロファイリングログを定義する。.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTimeTree_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 実行時間の最も長いコンポーネントの一覧表示.
        /// </summary>
        public static string VEM_PB_GetHighestExecutionTimeTree_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTimeTree_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analyze the modifications applied to the selected component and display the callers following WATCHED classification.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impact analysis.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysis_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analyze the modifications applied to the selected component and display the type graph of the impacted elements.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impact Analysis Diagram.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyze the modifications applied to the selected components and display the callers following WATCHED classification.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impact analysis.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDiagramFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDiagramFunObj_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyze the modifications applied to selected component and display the result as a table.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impact Analysis Table.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analyze the modifications applied to the selected components and display the callers following WATCHED classification.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisFunObj_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impact analysis.
        /// </summary>
        public static string VEM_PB_GetImpactAnalysisFunObj_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetImpactAnalysisFunObj_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve the dependencies between objects.\nAll objects dependent on a parent object, used as a parent of a parent object in turn will be retrieved..
        /// </summary>
        public static string VEM_PB_GetInheritanceDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dependencies between objects.
        /// </summary>
        public static string VEM_PB_GetInheritanceDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetInheritanceDependencies_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve all atribute names of object in current project/PBL.
        /// </summary>
        public static string VEM_PB_GetItemNamesDictionary_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attribute details.
        /// </summary>
        public static string VEM_PB_GetItemNamesDictionary_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemNamesDictionary_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro to list all objects that have item and method that contain an usage count above a given value.
        ///		.../Settings window allows to define the input parameters.
        /// </summary>
        public static string VEM_PB_GetItemsCountHigherLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of usages for items/methods.
        /// </summary>
        public static string VEM_PB_GetItemsCountHigherLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountHigherLevel_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro to analyze the usage of object items. 
        ///		.../Settings window is provided to allow configuration..
        /// </summary>
        public static string VEM_PB_GetItemsCountObjectLevel_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item/methof usage count.
        /// </summary>
        public static string VEM_PB_GetItemsCountObjectLevel_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetItemsCountObjectLevel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifies and sorts the PowerBuilder Libraries by  lines of code.
        /// </summary>
        public static string VEM_PB_GetLargePBLs_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Large Libraries.
        /// </summary>
        public static string VEM_PB_GetLargePBLs_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargePBLs_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the largest scripts in the selected a PowerBuilder library.\n../Settings window allow to define the number of longest scripts to display.
        /// </summary>
        public static string VEM_PB_GetLargeScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Largest Scripts.
        /// </summary>
        public static string VEM_PB_GetLargeScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScripts_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sort and display scripts in the project by size.
        ///		.../Settings window is provided to configure the maximum number of elements to return..
        /// </summary>
        public static string VEM_PB_GetLargeScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Largest scripts.
        /// </summary>
        public static string VEM_PB_GetLargeScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLargeScriptsAtRootItems_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro retrieving the number of lines of code in project/PBL.   .../Settings button allows to target the dataset to analyze..
        /// </summary>
        public static string VEM_PB_GetLinesOfCode_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Code lines.
        /// </summary>
        public static string VEM_PB_GetLinesOfCode_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCode_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of lines of code per PowerBulder component.
        /// </summary>
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lines of Code.
        /// </summary>
        public static string VEM_PB_GetLinesOfCodeAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLinesOfCodeAtRootItems_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the place of objects in free-form componant visual structure.
        /// </summary>
        public static string VEM_PB_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attribute location.
        /// </summary>
        public static string VEM_PB_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetLocation_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fetch the list of all objects handled as objects in project / a PowerBuilder library..
        /// </summary>
        public static string VEM_PB_GetMainPBObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Identify main objects.
        /// </summary>
        public static string VEM_PB_GetMainPBObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMainPBObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the event list.
        ///		.../window can be filtered at library level or for a specific project..
        /// </summary>
        public static string VEM_PB_GetMembers_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event list.
        /// </summary>
        public static string VEM_PB_GetMembers_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMembers_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List all structure with type menu.
        ///		.../All structures with menus instances are retrieved allowing to analyze the menu architecture..
        /// </summary>
        public static string VEM_PB_GetMenuArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Menu architecture.
        /// </summary>
        public static string VEM_PB_GetMenuArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuArchitecture_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare the source code of any structures of type menu between 2 projects/PBLs.
        /// </summary>
        public static string VEM_PB_GetMenuCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare the differences in the Menu structure.
        /// </summary>
        public static string VEM_PB_GetMenuCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuCodeComparison_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve the members of type menu 
        ///		.../The PowerBuilder library can be filtered by library using the attribute_name criterion.	.
        /// </summary>
        public static string VEM_PB_GetMenuFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the list of menu members.
        /// </summary>
        public static string VEM_PB_GetMenuFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenuFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare menu objects present in several PowerBuilder libraries..
        /// </summary>
        public static string VEM_PB_GetMenusDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare menus.
        /// </summary>
        public static string VEM_PB_GetMenusDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMenusDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve both methods and events defined in the PowerBuilder project or for each selected PowerBuilder library.
        ///		.../window allows to define selection criteria.
        /// </summary>
        public static string VEM_PB_GetMethodsEvents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attribute list.
        /// </summary>
        public static string VEM_PB_GetMethodsEvents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMethodsEvents_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieves the number of times each component is executed.
        /// </summary>
        public static string VEM_PB_GetMostFrequentlyExecuted_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plus utilisé.
        /// </summary>
        public static string VEM_PB_GetMostFrequentlyExecuted_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetMostFrequentlyExecuted_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the window, menu, uo or instances managed by this library.\nExtracts  the PowerBuilder instances that are not the result of inheritance from the ancestor..
        /// </summary>
        public static string VEM_PB_GetNonInheritedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fetch library main objects.
        /// </summary>
        public static string VEM_PB_GetNonInheritedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNonInheritedObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the list of function or external object declared in project/PowerBuilder library..
        /// </summary>
        public static string VEM_PB_GetNVODeclared_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ext. func. declared.
        /// </summary>
        public static string VEM_PB_GetNVODeclared_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetNVODeclared_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve object list PowerBuilder declaring evants.
        ///		The Settings button allows to target project/PBL and attribute on which the selection  is carried..
        /// </summary>
        public static string VEM_PB_GetObjectDeclaring_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List of object declaring the attribute.
        /// </summary>
        public static string VEM_PB_GetObjectDeclaring_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDeclaring_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Matrix showing on a chart dependencies between objects in current project/ for a selected PowerBuilder library.
        /// </summary>
        public static string VEM_PB_GetObjectDependencyMatrix_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dependency matrix of Objects.
        /// </summary>
        public static string VEM_PB_GetObjectDependencyMatrix_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectDependencyMatrix_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display selected object characteristics.
        ///		This macro is launched by selecting object in  \'PowerBuilder component\' tab of the Project view..
        /// </summary>
        public static string VEM_PB_GetObjectMatrics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object metrics.
        /// </summary>
        public static string VEM_PB_GetObjectMatrics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetObjectMatrics_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display PowerBuilder component in PowerBuilder Editor.

        ///	The Editor is openned in OLE mode.

        ///		.../
        /// </summary>
        public static string VEM_PB_GetOpenInPbIDE_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PB component opening.
        /// </summary>
        public static string VEM_PB_GetOpenInPbIDE_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOpenInPbIDE_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro retrieving Powerbuilder  overridden instrustions.
        ///		./Defines selection criteria..
        /// </summary>
        public static string VEM_PB_GetOverrides_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get overrides.
        /// </summary>
        public static string VEM_PB_GetOverrides_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverrides_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve all overriden scripts in the project or for each selected PowerBuilder library.
        ///		.../window allows to define expected criteria.
        /// </summary>
        public static string VEM_PB_GetOverridesAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List overridden functions.
        /// </summary>
        public static string VEM_PB_GetOverridesAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetOverridesAtRootItems_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Details the parameters of the function  name selected.
        /// </summary>
        public static string VEM_PB_GetParameterDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter details.
        /// </summary>
        public static string VEM_PB_GetParameterDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetParameterDefinition_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBComponentLinked_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBComponentLinked_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBComponentLinked_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBL_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBL_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBL_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchy_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLCalledHierarchyDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLCalledHierarchyDiagram_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPbl_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLDependeciesForRootPblDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLDependeciesForRootPblDiagram_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblForProjectDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblListForProjectDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblListForProjectDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblListForProjectDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLsCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBLsCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBLsCodeComparison_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblStatistics_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPblStatistics_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPblStatistics_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBObjectHierarchyForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBObjectHierarchyForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectHierarchyForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBObjectsForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchy_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string VEM_PB_GetPBOpenHierarchyRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPBOpenHierarchyRootItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve the list of components, not explicitly referenced by any ancestors or instances, and likely to be unused&#xD;&#xA;&#x9;.../Window allows to define filter..
        /// </summary>
        public static string VEM_PB_GetPossiblyUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Possibly unused components.
        /// </summary>
        public static string VEM_PB_GetPossiblyUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPossiblyUnusedComponents_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This macro analyzes the relationship between widgets in a PowerBuilder structure.
        ///	The Settings button allows to select the objects that will be taken as a source of analysis.
        ///	   ../The DISPLAY button extracts the chosen objects from the library for a PowerBuilder .edi export..
        /// </summary>
        public static string VEM_PB_GetPowerBuilderRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Widgets relationship.
        /// </summary>
        public static string VEM_PB_GetPowerBuilderRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPowerBuilderRoot_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro to preview Pbord export file content for an object stored in a PowerBuilder library..
        /// </summary>
        public static string VEM_PB_GetPreview_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pbora preview.
        /// </summary>
        public static string VEM_PB_GetPreview_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetPreview_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve structure details from source code (Pbora)..
        /// </summary>
        public static string VEM_PB_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attribute configuration.
        /// </summary>
        public static string VEM_PB_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetProperties_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lists DataWindows and allows to go to DataWindow Editor by a double click..
        /// </summary>
        public static string VEM_PB_GetReferencedDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Referenced DataWindows.
        /// </summary>
        public static string VEM_PB_GetReferencedDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencedDWColumns_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve objects references by a selected object in a PowerBuilder library.
        ///		.../window allows to target precisely the form of the object (system, evenement, attributes, .) and its intensity of use in the object..
        /// </summary>
        public static string VEM_PB_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component uses:.
        /// </summary>
        public static string VEM_PB_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferences_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lists of DataWindow utilizing this column and allows to open DataWindow Editor by pressing enter key..
        /// </summary>
        public static string VEM_PB_GetReferencingDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DataWindow referencing.
        /// </summary>
        public static string VEM_PB_GetReferencingDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingDWColumns_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lists all script code between Begin/End tags in SRn/SRy.
        ///		Query can be limited on project, a specific library or selected structure..
        /// </summary>
        public static string VEM_PB_GetReferencingMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Methods SR.
        /// </summary>
        public static string VEM_PB_GetReferencingMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetReferencingMethods_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve objects references by current object.
        ///	\n	.../A menu allows to refine analysis by type of used object and event.
        ///	\n	If component is used in a Tab or Structure instances, it is also referenced in the resulting list.
        ///	\n	For undeciphrable script instruction, macro proposes to analyze the code in External Explorer to identify the function and add it to processed items list..
        /// </summary>
        public static string VEM_PB_GetRelatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Used items.
        /// </summary>
        public static string VEM_PB_GetRelatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRelatedComponents_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to List of SQL requests sent to the DBMS..
        /// </summary>
        public static string VEM_PB_GetRetrieveSQLForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sql requests sent to DBMS.
        /// </summary>
        public static string VEM_PB_GetRetrieveSQLForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetRetrieveSQLForDW_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the execution time of the currently selected component.
        /// </summary>
        public static string VEM_PB_GetSelectedItemExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execution time.
        /// </summary>
        public static string VEM_PB_GetSelectedItemExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSelectedItemExecutionTime_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve all datawindows shared among objects in a same PBL..
        /// </summary>
        public static string VEM_PB_GetSharedDatawindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shared datawindows.
        /// </summary>
        public static string VEM_PB_GetSharedDatawindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDatawindows_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the components sharing datawindows with selected DW in the same PowerBuilder library.
        /// </summary>
        public static string VEM_PB_GetSharedDWForDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Common datawindows.
        /// </summary>
        public static string VEM_PB_GetSharedDWForDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSharedDWForDW_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Macro generating de SP list with PB and DB coverage..
        /// </summary>
        public static string VEM_PB_GetSPDepedencies_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SP Dependencies.
        /// </summary>
        public static string VEM_PB_GetSPDepedencies_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSPDepedencies_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve database objects used in project or a PBL. Library can be targeted by a selecting PBL in treeview..
        /// </summary>
        public static string VEM_PB_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database object.
        /// </summary>
        public static string VEM_PB_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSqlObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string VEM_PB_GetSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sql statements.
        /// </summary>
        public static string VEM_PB_GetSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSQLStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the dependencies between a stored procedure and a PowerBuilder project or PBL.
        /// </summary>
        public static string VEM_PB_GetStoredProcedureReferenced_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stored procedure uses.
        /// </summary>
        public static string VEM_PB_GetStoredProcedureReferenced_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStoredProcedureReferenced_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare the source code of any structure between 2 projects/PBLs..
        /// </summary>
        public static string VEM_PB_GetStructureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare structure source.
        /// </summary>
        public static string VEM_PB_GetStructureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructureCodeComparison_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare structures in several libraries..
        /// </summary>
        public static string VEM_PB_GetStructuresDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare Structures.
        /// </summary>
        public static string VEM_PB_GetStructuresDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve structure list..
        /// </summary>
        public static string VEM_PB_GetStructuresFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Structure list.
        /// </summary>
        public static string VEM_PB_GetStructuresFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetStructuresFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the pb system fonction and attributes employed in the project/• PowerBuilder library..
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pb system function called.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalled_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve all PowerBuilder system attributes used at project or library level..
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PowerBuilder System attribut references.
        /// </summary>
        public static string VEM_PB_GetSystemFunctionsCalledAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetSystemFunctionsCalledAtRoot_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the total execution time of all executed components.
        /// </summary>
        public static string VEM_PB_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total execution time.
        /// </summary>
        public static string VEM_PB_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetTotalExecutionTime_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieves of the list of scripts with no comment line for the project/PowerBuilder library selected.
        /// </summary>
        public static string VEM_PB_GetUncommentedScripts_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scripts wituhout comment.
        /// </summary>
        public static string VEM_PB_GetUncommentedScripts_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScripts_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieves the list of scripts with no comment line for the project or all selected PowerBuilder libraries.
        /// </summary>
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scripts without comment.
        /// </summary>
        public static string VEM_PB_GetUncommentedScriptsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUncommentedScriptsAtRootItems_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Identifies controls without defined name (like am_1, . .) in current project / a PowerBuilder library. 
        ///		Chosen objects can be exported with Export button and classified by Events/Menus/DataWindow into an Excel sheet..
        /// </summary>
        public static string VEM_PB_GetUnnamedControls_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undenamed widgets.
        /// </summary>
        public static string VEM_PB_GetUnnamedControls_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControls_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve objects containing undefined names controls (ie am_1,.) in the project current project / a PowerBuilder library.&#xD;&#xA;&#x9;&#x9;..
        /// </summary>
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item whithout defined name.
        /// </summary>
        public static string VEM_PB_GetUnnamedControlsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnnamedControlsAtRootItems_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the unused and uncalled attribut in a structure or a PowerBuilder library.
        ///		.../window allows to define intended criteria..
        /// </summary>
        public static string VEM_PB_GetUnusedAttributesMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused attributes / methods.
        /// </summary>
        public static string VEM_PB_GetUnusedAttributesMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedAttributesMethods_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the unused and uncalled components of a PowerBuilder library because not explicitly referenced by any ancestors or instances in application code. 
        ///		Possibility to preview library components for analysis.
        ///			////Window allows to define filter..
        /// </summary>
        public static string VEM_PB_GetUnusedComponentsForPbl_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Useless DataWindow.
        /// </summary>
        public static string VEM_PB_GetUnusedComponentsForPbl_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedComponentsForPbl_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching for datawindows not used by any window in a selected project or library.
        ///		For each PowerBuilder library targeted by the selection criteria, macro retrieves objects with source code including &lt;datawindow> tag in  SRd/SRw/SRu.
        ///		Datawindows not used are listed/inventoryied..
        /// </summary>
        public static string VEM_PB_GetUnusedDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused datawindows.
        /// </summary>
        public static string VEM_PB_GetUnusedDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedDW_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve the external DLL le function maintained at project or library level. 
        ///		.Data are formated and inventoried  in an Excel sheet..
        /// </summary>
        public static string VEM_PB_GetUnusedExternalsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused DLL functions.
        /// </summary>
        public static string VEM_PB_GetUnusedExternalsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedExternalsFunctions_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Detects functions and methods which are never called in your project or PowerBuilder library.
        ///		Method list could be exported into a Excel file..
        /// </summary>
        public static string VEM_PB_GetUnusedFunctionObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused Methods/Functions.
        /// </summary>
        public static string VEM_PB_GetUnusedFunctionObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedFunctionObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This macro retrieves objects in a project/PowerBuilder library not explicitly referenced in any other item..
        /// </summary>
        public static string VEM_PB_GetUnusedItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetUnusedItems_Description", resourceCulture);
            }
        }
    }
}
