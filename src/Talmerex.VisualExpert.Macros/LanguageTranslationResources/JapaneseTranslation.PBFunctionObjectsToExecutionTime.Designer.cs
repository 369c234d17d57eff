namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class JapaneseTranslation {
        
        public static string VEM_PB_GetAllFunctionObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectsDif_Description", resourceCulture);
            }
        }

        public static string VEM_PB_GetAllFunctionObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllFunctionObjectsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenuCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenuCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenuCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenuCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenus_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenus_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenus_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenus_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenusDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenusDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllMenusDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllMenusDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllPBLsCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllPBLsCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllPBLsCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllPBLsCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructureCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructureCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructureCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructureCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructures_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructures_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructures_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructures_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructuresDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructuresDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllStructuresDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllStructuresDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserobjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserobjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserobjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjectsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllUserobjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllUserobjectsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindows_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindows_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindows_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindows_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAllWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAllWindowsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAncestorHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAncestorHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAncestorsHierarchyEventsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorsHierarchyEventsFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetAncestorsHierarchyEventsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetAncestorsHierarchyEventsFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetApplicationObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetApplicationObjectsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetArchitecture_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetArchitecture_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetArchitecture_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetArchitecture_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetBuiltInFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetBuiltInFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetBuiltInProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInProperties_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetBuiltInProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetBuiltInProperties_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledDDDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledDDDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledDDDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledDDDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledHierarchyExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchyExecutionTime_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCalledHierarchyExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCalledHierarchyExecutionTime_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingClasses_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingClasses_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingClasses_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingClasses_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetCallingMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetCallingMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetChildrens_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetChildrens_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetChildrens_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetChildrens_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetComponentList_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetComponentList_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetComponentList_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetComponentList_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainer_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainer_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainer_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainer_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainerHierarchy_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchy_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainerHierarchy_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchy_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainerHierarchyForContents_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchyForContents_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetContainerHierarchyForContents_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetContainerHierarchyForContents_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetControlsContaining_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetControlsContaining_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetControlsContaining_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetControlsContaining_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDatatype_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDatatype_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDatatype_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDatatype_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDataWindowCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDataWindowCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDataWindowsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDataWindowsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDataWindowsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDBReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDBReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDBReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDBReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDeclarations_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDeclarations_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDeclarations_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDeclarations_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDescendantHierarchyEventsFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendantHierarchyEventsFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDescendantHierarchyEventsFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendantHierarchyEventsFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDescendants_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendants_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDescendants_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDescendants_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDetailedImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDetailedImpactAnalysis_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDetailedImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDetailedImpactAnalysis_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDllFunctionsCalled_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDllFunctionsCalled_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDllFunctionsCalled_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDllFunctionsCalled_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedComponentsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedComponentsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedComponentsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedComponentsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedObjects_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDuplicatedObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDuplicatedObjects_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWAttributes_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributes_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWAttributes_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributes_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWAttributesWithExpression_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpression_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWAttributesWithExpression_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpression_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWAttributesWithExpressions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWAttributesWithExpressions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWComputeFields_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWComputeFields_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWComputeFields_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWComputeFields_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDataSource_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSource_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDataSource_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSource_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDataSourceCode_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSourceCode_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDataSourceCode_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDataSourceCode_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDBMapping_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDBMapping_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDBMapping_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDBMapping_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWProperties_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWProperties_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWRetrieveArguments_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWRetrieveArguments_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWRetrieveArguments_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWRetrieveArguments_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWSPStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSPStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWSPStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSPStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSqlStatements_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWSqlStatements_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUpdatableColumns_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUpdatableColumns_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUpdatableColumns_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUpdatableColumns_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsed_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsed_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsed_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsed_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsedAsDDDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAsDDDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsedAsDDDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAsDDDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsedAtRoot_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAtRoot_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDWUsedAtRoot_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDWUsedAtRoot_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDynamicDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDynamicDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDynamicReferences_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicReferences_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetDynamicReferences_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetDynamicReferences_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethods_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethods_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEmptyMethodsAtRootItems_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethodsAtRootItems_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEmptyMethodsAtRootItems_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEmptyMethodsAtRootItems_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEventFuncDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetEventFuncDefinition_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetEventFuncDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetEventFuncDefinition_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetExternalDW_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalDW_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetExternalDW_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalDW_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetExternalFunctionsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalFunctionsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetExternalFunctionsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetExternalFunctionsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFileProperties_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFileProperties_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFileProperties_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFileProperties_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFuncObjImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFuncObjImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFuncObjImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFuncObjImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionMetricsSummary_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionMetricsSummary_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionMetricsSummary_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionMetricsSummary_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectCodeComparison_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectCodeComparison_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectCodeComparison_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectCodeComparison_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectFilter_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectFilter_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectFilter_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectFilter_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectsDif_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectsDif_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctionObjectsDif_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctionObjectsDif_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctions_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctions_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetFunctions_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetFunctions_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetGlobalFunctionsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalFunctionsForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetGlobalFunctionsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalFunctionsForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetGlobalVariablesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalVariablesForProject_Description", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetGlobalVariablesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_PB_GetGlobalVariablesForProject_Name", resourceCulture);
            }
        }
        
        public static string VEM_PB_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_PB_GetHighestExecutionTime_Description", resourceCulture);
            }
        }
    }
}
