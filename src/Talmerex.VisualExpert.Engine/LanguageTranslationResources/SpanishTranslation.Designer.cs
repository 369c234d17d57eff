using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Talmerex.VisualExpert.Engine.LanguageTranslationResources
{
    /// <summary>
    /// Strongly-typed access to the Spanish translation resources.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class SpanishTranslation
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal SpanishTranslation()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    var manager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation", typeof(SpanishTranslation).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string VEE_CheckConnectionStatus => ResourceManager.GetString("VEE_CheckConnectionStatus", resourceCulture);
        internal static string VEE_CheckDatabaseConnection => ResourceManager.GetString("VEE_CheckDatabaseConnection", resourceCulture);
        internal static string VEE_CheckDatabaseStatus => ResourceManager.GetString("VEE_CheckDatabaseStatus", resourceCulture);
        internal static string VEE_CheckingLocalInstance => ResourceManager.GetString("VEE_CheckingLocalInstance", resourceCulture);
        internal static string VEE_CheckingVERepoStorage => ResourceManager.GetString("VEE_CheckingVERepoStorage", resourceCulture);
        internal static string VEE_CheckingVISUALEXPERTInstance => ResourceManager.GetString("VEE_CheckingVISUALEXPERTInstance", resourceCulture);
        internal static string VEE_CreatedVISUALEXPERTInstance => ResourceManager.GetString("VEE_CreatedVISUALEXPERTInstance", resourceCulture);
        internal static string VEE_CreateVERepository => ResourceManager.GetString("VEE_CreateVERepository", resourceCulture);
        internal static string VEE_CreateVERepositorySchema => ResourceManager.GetString("VEE_CreateVERepositorySchema", resourceCulture);
        internal static string VEE_CreatingOracleSampleProject => ResourceManager.GetString("VEE_CreatingOracleSampleProject", resourceCulture);
        internal static string VEE_CreatingPB_Oracle_SampleProject => ResourceManager.GetString("VEE_CreatingPB_Oracle_SampleProject", resourceCulture);
        internal static string VEE_CreatingPB_SQL_SampleProject => ResourceManager.GetString("VEE_CreatingPB_SQL_SampleProject", resourceCulture);
        internal static string VEE_CreatingPBSampleProject => ResourceManager.GetString("VEE_CreatingPBSampleProject", resourceCulture);
        internal static string VEE_CreatingSQLSampleProject => ResourceManager.GetString("VEE_CreatingSQLSampleProject", resourceCulture);
        internal static string VEE_DatabaseConnectionFailed => ResourceManager.GetString("VEE_DatabaseConnectionFailed", resourceCulture);
        internal static string VEE_GetAllProjects => ResourceManager.GetString("VEE_GetAllProjects", resourceCulture);
        internal static string VEE_GetDatabaseRights => ResourceManager.GetString("VEE_GetDatabaseRights", resourceCulture);
        internal static string VEE_InstallingSampleProjects => ResourceManager.GetString("VEE_InstallingSampleProjects", resourceCulture);
        internal static string VEE_InstallingStorageVERepository => ResourceManager.GetString("VEE_InstallingStorageVERepository", resourceCulture);
        internal static string VEE_LocalDBInstalled => ResourceManager.GetString("VEE_LocalDBInstalled", resourceCulture);
        internal static string VEE_LocalInstanceFound => ResourceManager.GetString("VEE_LocalInstanceFound", resourceCulture);
        internal static string VEE_NoResult_Message => ResourceManager.GetString("VEE_NoResult_Message", resourceCulture);
        internal static string VEE_NoSpace_Message => ResourceManager.GetString("VEE_NoSpace_Message", resourceCulture);
        internal static string VEE_OpeningOracleSampleProject => ResourceManager.GetString("VEE_OpeningOracleSampleProject", resourceCulture);
        internal static string VEE_OpeningPB_Oracle_SampleProject => ResourceManager.GetString("VEE_OpeningPB_Oracle_SampleProject", resourceCulture);
        internal static string VEE_OpeningPB_SQL_SampleProject => ResourceManager.GetString("VEE_OpeningPB_SQL_SampleProject", resourceCulture);
        internal static string VEE_OpeningPBSampleProject => ResourceManager.GetString("VEE_OpeningPBSampleProject", resourceCulture);
        internal static string VEE_OpeningSQLSampleProject => ResourceManager.GetString("VEE_OpeningSQLSampleProject", resourceCulture);
        internal static string VEE_OracleProjectAlreadyInstalled => ResourceManager.GetString("VEE_OracleProjectAlreadyInstalled", resourceCulture);
        internal static string VEE_ParserVersion_ErrorMessage => ResourceManager.GetString("VEE_ParserVersion_ErrorMessage", resourceCulture);
        internal static string VEE_PartialResult_Tooltip => ResourceManager.GetString("VEE_PartialResult_Tooltip", resourceCulture);
        internal static string VEE_PB_Oracle_SampleProjectAlreadyInstalled => ResourceManager.GetString("VEE_PB_Oracle_SampleProjectAlreadyInstalled", resourceCulture);
        internal static string VEE_PB_SQL_SampleProjectAlreadyInstalled => ResourceManager.GetString("VEE_PB_SQL_SampleProjectAlreadyInstalled", resourceCulture);
        internal static string VEE_PBSampleProjectAlreadyInstalled => ResourceManager.GetString("VEE_PBSampleProjectAlreadyInstalled", resourceCulture);
        internal static string VEE_SampleInstallationCompleted => ResourceManager.GetString("VEE_SampleInstallationCompleted", resourceCulture);
        internal static string VEE_SavingSourceCodeLocation => ResourceManager.GetString("VEE_SavingSourceCodeLocation", resourceCulture);
        internal static string VEE_SharedVISUALEXPERTInstance => ResourceManager.GetString("VEE_SharedVISUALEXPERTInstance", resourceCulture);
        internal static string VEE_SqlserverInstanceFound => ResourceManager.GetString("VEE_SqlserverInstanceFound", resourceCulture);
        internal static string VEE_SQLServerProjectAlreadyInstalled => ResourceManager.GetString("VEE_SQLServerProjectAlreadyInstalled", resourceCulture);
        internal static string VEE_StartedVISUALEXPERTInstance => ResourceManager.GetString("VEE_StartedVISUALEXPERTInstance", resourceCulture);
        internal static string VEE_StartingSQLInstallation => ResourceManager.GetString("VEE_StartingSQLInstallation", resourceCulture);
        internal static string VEE_StartingStorageVERepository => ResourceManager.GetString("VEE_StartingStorageVERepository", resourceCulture);
        internal static string VEE_UpdateInternalData => ResourceManager.GetString("VEE_UpdateInternalData", resourceCulture);
        internal static string VEE_VERepositoryCreated => ResourceManager.GetString("VEE_VERepositoryCreated", resourceCulture);
        internal static string VEE_WaitForExit => ResourceManager.GetString("VEE_WaitForExit", resourceCulture);
        internal static string VEM_AddressBar_MacroType => ResourceManager.GetString("VEM_AddressBar_MacroType", resourceCulture);
        internal static string VEM_AllIssues_MacroType => ResourceManager.GetString("VEM_AllIssues_MacroType", resourceCulture);
        internal static string VEM_Application_Title => ResourceManager.GetString("VEM_Application_Title", resourceCulture);
        internal static string VEM_Architecture_MacroType => ResourceManager.GetString("VEM_Architecture_MacroType", resourceCulture);
        internal static string VEM_BetaFeatures_MacroType => ResourceManager.GetString("VEM_BetaFeatures_MacroType", resourceCulture);
        internal static string VEM_CodeCompare_MacroType => ResourceManager.GetString("VEM_CodeCompare_MacroType", resourceCulture);
        internal static string VEM_CodeDocumentation_MacroType => ResourceManager.GetString("VEM_CodeDocumentation_MacroType", resourceCulture);
        internal static string VEM_CodeMetrics_MacroType => ResourceManager.GetString("VEM_CodeMetrics_MacroType", resourceCulture);
        internal static string VEM_CodeReview_MacroType => ResourceManager.GetString("VEM_CodeReview_MacroType", resourceCulture);
        internal static string VEM_CrossReferences_MacroType => ResourceManager.GetString("VEM_CrossReferences_MacroType", resourceCulture);
        internal static string VEM_Custom_MacroType => ResourceManager.GetString("VEM_Custom_MacroType", resourceCulture);
        internal static string VEM_Database_MacroType => ResourceManager.GetString("VEM_Database_MacroType", resourceCulture);
        internal static string VEM_Definition_MacroType => ResourceManager.GetString("VEM_Definition_MacroType", resourceCulture);
        internal static string VEM_Description_MacroType => ResourceManager.GetString("VEM_Description_MacroType", resourceCulture);
        internal static string VEM_Diagram_MacroType => ResourceManager.GetString("VEM_Diagram_MacroType", resourceCulture);
        internal static string VEM_DLL_MacroType => ResourceManager.GetString("VEM_DLL_MacroType", resourceCulture);
        internal static string VEM_DLLFunction_MacroType => ResourceManager.GetString("VEM_DLLFunction_MacroType", resourceCulture);
        internal static string VEM_Documentation_MacroType => ResourceManager.GetString("VEM_Documentation_MacroType", resourceCulture);
        internal static string VEM_Dotnet_MacroType => ResourceManager.GetString("VEM_Dotnet_MacroType", resourceCulture);
        internal static string VEM_DynamicProperties_MacroType => ResourceManager.GetString("VEM_DynamicProperties_MacroType", resourceCulture);
        internal static string VEM_EditSourceCode_Failed_To_Read_File => ResourceManager.GetString("VEM_EditSourceCode_Failed_To_Read_File", resourceCulture);
        internal static string VEM_EditSourceCode_Failed_To_Write_File => ResourceManager.GetString("VEM_EditSourceCode_Failed_To_Write_File", resourceCulture);
        internal static string VEM_EditSourceCode_File_Modified => ResourceManager.GetString("VEM_EditSourceCode_File_Modified", resourceCulture);
        internal static string VEM_EditSourceCode_File_Not_Found_Message => ResourceManager.GetString("VEM_EditSourceCode_File_Not_Found_Message", resourceCulture);
        internal static string VEM_EditSourceCode_File_Not_Supported_Message => ResourceManager.GetString("VEM_EditSourceCode_File_Not_Supported_Message", resourceCulture);
        internal static string VEM_EditSourceCode_Location_Not_Found_Message => ResourceManager.GetString("VEM_EditSourceCode_Location_Not_Found_Message", resourceCulture);
        internal static string VEM_EditSourceCode_Not_Supported_Message => ResourceManager.GetString("VEM_EditSourceCode_Not_Supported_Message", resourceCulture);
        internal static string VEM_EditSourceCode_Query_Issue_Message => ResourceManager.GetString("VEM_EditSourceCode_Query_Issue_Message", resourceCulture);
        internal static string VEM_EditSourceCode_SourceType_Invalid_Message => ResourceManager.GetString("VEM_EditSourceCode_SourceType_Invalid_Message", resourceCulture);
        internal static string VEM_Files_MacroType => ResourceManager.GetString("VEM_Files_MacroType", resourceCulture);
        internal static string VEM_Generic_MacroType => ResourceManager.GetString("VEM_Generic_MacroType", resourceCulture);
        internal static string VEM_GenericSQL_MacroType => ResourceManager.GetString("VEM_GenericSQL_MacroType", resourceCulture);
        internal static string VEM_History_MacroType => ResourceManager.GetString("VEM_History_MacroType", resourceCulture);
        internal static string VEM_ImpactAnalysis_MacroType => ResourceManager.GetString("VEM_ImpactAnalysis_MacroType", resourceCulture);
        internal static string VEM_IssuesBySeverity_MacroType => ResourceManager.GetString("VEM_IssuesBySeverity_MacroType", resourceCulture);
        internal static string VEM_IssuesByType_MacroType => ResourceManager.GetString("VEM_IssuesByType_MacroType", resourceCulture);
        internal static string VEM_LoadingResult_Message => ResourceManager.GetString("VEM_LoadingResult_Message", resourceCulture);
        internal static string VEM_LocalDBConnectionFailed_Message => ResourceManager.GetString("VEM_LocalDBConnectionFailed_Message", resourceCulture);
        internal static string VEM_MacroResultTrimmed_Message1 => ResourceManager.GetString("VEM_MacroResultTrimmed_Message1", resourceCulture);
        internal static string VEM_MacroResultTrimmed_Message2 => ResourceManager.GetString("VEM_MacroResultTrimmed_Message2", resourceCulture);
        internal static string VEM_Miscellaneous_MacroType => ResourceManager.GetString("VEM_Miscellaneous_MacroType", resourceCulture);
        internal static string VEM_NoActiveSourceCode_Message => ResourceManager.GetString("VEM_NoActiveSourceCode_Message", resourceCulture);
        internal static string VEM_OraclePlsql_MacroType => ResourceManager.GetString("VEM_OraclePlsql_MacroType", resourceCulture);
        internal static string VEM_Performance_MacroType => ResourceManager.GetString("VEM_Performance_MacroType", resourceCulture);
        internal static string VEM_PerformanceWarning_Message => ResourceManager.GetString("VEM_PerformanceWarning_Message", resourceCulture);
        internal static string VEM_PlSql_MacroType => ResourceManager.GetString("VEM_PlSql_MacroType", resourceCulture);
        internal static string VEM_PlSqlSetOfFiles_MacroType => ResourceManager.GetString("VEM_PlSqlSetOfFiles_MacroType", resourceCulture);
        internal static string VEM_PowerBuilder_MacroType => ResourceManager.GetString("VEM_PowerBuilder_MacroType", resourceCulture);
        internal static string VEM_RecordNTypes_MacroType => ResourceManager.GetString("VEM_RecordNTypes_MacroType", resourceCulture);
        internal static string VEM_References_MacroType => ResourceManager.GetString("VEM_References_MacroType", resourceCulture);
        internal static string VEM_SetOfPbl_MacroType => ResourceManager.GetString("VEM_SetOfPbl_MacroType", resourceCulture);
        internal static string VEM_SqlStatement_MacroType => ResourceManager.GetString("VEM_SqlStatement_MacroType", resourceCulture);
        internal static string VEM_Statistics_MacroType => ResourceManager.GetString("VEM_Statistics_MacroType", resourceCulture);
        internal static string VEM_System_MacroType => ResourceManager.GetString("VEM_System_MacroType", resourceCulture);
        internal static string VEM_TransacSql_MacroType => ResourceManager.GetString("VEM_TransacSql_MacroType", resourceCulture);
        internal static string VEM_Variables_MacroType => ResourceManager.GetString("VEM_Variables_MacroType", resourceCulture);
        internal static string VEM_Waiting_Message => ResourceManager.GetString("VEM_Waiting_Message", resourceCulture);
        internal static string VEM_Working_Message => ResourceManager.GetString("VEM_Working_Message", resourceCulture);
        internal static string VEM_ObjectDependencyMatrix_Description => ResourceManager.GetString("VEM_ObjectDependencyMatrix_Description", resourceCulture);
        internal static string VEM_CRUDMatrix_Description => ResourceManager.GetString("VEM_CRUDMatrix_Description", resourceCulture);
    }
}
