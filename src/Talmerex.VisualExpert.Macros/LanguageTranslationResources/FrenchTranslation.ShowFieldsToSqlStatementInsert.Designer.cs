#pragma warning disable 1591

namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FrenchTranslation {
        
        public static string VEM_ShowFields_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowFields_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctionBodies_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFunctionBodies_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctionBodies_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowFunctionBodies_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctionInterfaces_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFunctionInterfaces_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctionInterfaces_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowFunctionInterfaces_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowGlobalVariables_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowGlobalVariables_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowGlobalVariables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowGlobalVariables_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowImpactAnalysis_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowImpactAnalysis_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowImpactAnalysis_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowImpactAnalysis_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowInformationIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowInformationIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowInformationIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowInformationIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowInsertProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowInsertProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowInsertStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowInsertStoredProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowInsertStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowInsertStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowInstanceAttrs_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowInstanceAttrs_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowInstanceAttrs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowInstanceAttrs_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowInterfaceComponents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowInterfaceComponents_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowInterfaceComponents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowInterfaceComponents_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowLowIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowLowIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowLowIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowLowIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMaintainabilityIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMaintainabilityIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMaintainabilityIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMaintainabilityIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMajorIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMajorIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMajorIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMajorIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMenu_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMenu_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMenu_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMenu_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMethods_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMetricsIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMetricsIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMetricsIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMetricsIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowMinorIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowMinorIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowMinorIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowMinorIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowObjectControls_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowObjectControls_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowObjectEvents_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowObjectEvents_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowObjectFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowObjectFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowObjectMethods_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowObjectMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowObjectMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowOnlySchemas_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowOnlySchemas_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowOnlySchemas_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowOnlySchemas_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowOtherElements_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowOtherElements_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowOtherElements_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowOtherElements_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackageBodies_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPackageBodies_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackageBodies_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPackageBodies_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackageInterfaces_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPackageInterfaces_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackageInterfaces_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPackageInterfaces_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackages_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPackages_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPackages_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPackages_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowParameters_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowParameters_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowParameters_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowParameters_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowParentEvents_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowParentEvents_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowParentFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowParentFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentInstanceAttrs_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowParentInstanceAttrs_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentInstanceAttrs_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowParentInstanceAttrs_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowParentMethods_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowParentMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowParentMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBAttribut_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBAttribut_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBAttributDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBAttributDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBDataWindows_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBDataWindows_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBDataWindowsDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBDataWindowsDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBEvent_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBEvent_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBEventDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBEventDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFramework_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBFramework_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFrameworkDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBFrameworkDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFunction_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBFunction_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFunctionDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBFunctionDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFunctionObject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBFunctionObject_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBFunctionObjectDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBFunctionObjectDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBItems_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_ShowPBItems_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBL_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBL_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBL_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBL_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBMainObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBMainObjects_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBMainObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBMainObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBMenu_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBMenu_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBMenuDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBMenuDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBParameters_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBParameters_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBParametersDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBParametersDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBUserObject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBUserObject_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBUserObjectDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBUserObjectDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBWindow_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowPBWindow_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowPBWindowDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowPBWindowDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedureArguments_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowProcedureArguments_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedureBodies_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowProcedureBodies_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedureBodies_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowProcedureBodies_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedureInterfaces_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowProcedureInterfaces_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedureInterfaces_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowProcedureInterfaces_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedures_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowProcedures_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowProcedures_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowProcedures_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowProperties_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowProperties_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowProperties_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowProperties_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowRetrieveProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowRetrieveProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowRetrieveSQL_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowRetrieveSQL_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowRetrieveSQL_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowRetrieveSQL_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSecurityVulnerabilitiesIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSecurityVulnerabilitiesIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSecurityVulnerabilitiesIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSecurityVulnerabilitiesIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSecurityWarningsIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSecurityWarningsIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSecurityWarningsIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSecurityWarningsIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSelectStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSelectStoredProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSelectStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSelectStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSequences_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSequences_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSequences_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSequences_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlColumn_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSqlColumn_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlColumnDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSqlColumnDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlItems_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_ShowSqlItems_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlItems_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSqlItems_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlStoreProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSqlStoreProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlStoreProcedureDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSqlStoreProcedureDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlTable_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSqlTable_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlTableDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSqlTableDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlView_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowSqlView_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowSqlViewDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowSqlViewDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowTableColumns_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowTableColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableFullName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowTableFullName_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableFullName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowTableFullName_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableUpdated_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowTableUpdated_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTableUpdated_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowTableUpdated_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowTypeBodies_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowTypeBodies_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTypeBodies_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowTypeBodies_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowTypeInterfaces_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowTypeInterfaces_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowTypeInterfaces_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowTypeInterfaces_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUndefinedElements_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowUndefinedElements_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowUndefinedElements_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUndefinedElements_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUndefineElement_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUndefineElement_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUndefineElementDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowUndefineElementDesc_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowUpdateProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUpdateProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUpdateStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowUpdateStoredProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowUpdateStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUpdateStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUpdateTables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUpdateTables_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUserFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowUserFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowUserFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUserFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowUserVariable_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowUserVariable_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowUserVariable_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowUserVariable_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowViewColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowViewColumns_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowViewColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowViewColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_ShowWithZeroIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowWithZeroIssues_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_ShowWithZeroIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowWithZeroIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SizeLimit_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SizeLimit_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SizeLimit_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SizeLimit_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_Sourcecode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Sourcecode_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_Special_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Special_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_SQL_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_SQL_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_SQLCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_SQLCode_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_SQLSelect_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SQLSelect_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SQLSelect_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SQLSelect_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SQLServer_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_SQLServer_PropertyCategory", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementDelete_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementDelete_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementDelete_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementDelete_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementExecute_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementExecute_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementExecute_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementExecute_PropertyDisplayName", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementInsert_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_SqlStatementInsert_PropertyDescription", resourceCulture);
            }
        }
        
        public static string VEM_SqlStatementInsert_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_SqlStatementInsert_PropertyDisplayName", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
