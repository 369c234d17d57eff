/*
 * Defines the numeric identifiers for tracked events, arranged in bands of one thousand: setup,
 * application start-up, project creation, project opening and three execution steps. Every one of
 * these seven bands opens at a round thousand and closes at the matching 999 value. Inside most
 * bands, named events come first, then numbered slots with no descriptive name, then a block of
 * error identifiers. This lets a numbered slot take a meaning later without shifting any
 * neighbour. A small range below 1000 and a block from 10000 hold identifiers that fit no band.
 */
namespace Talmerex.VisualExpert.Engine.Tools.Tracking
{
    /// <summary>
    /// Every member carries an explicit value, so inserting, removing or reordering members never
    /// changes any other member's number. A new member must be given a free value by hand, because
    /// C# accepts two names with the same value, and Enum.ToString on such a value may return
    /// either name. The underlying type is int, and the largest value, 10012, fits easily.
    /// </summary>
    public enum VETrackingEventId
    {
        /// <summary>
        /// Zero is the default of any C# enum, so an uninitialised field or
        /// default(VETrackingEventId) reads as Undefine. Casting an integer that matches no member
        /// yields a value with no name, which Enum.IsDefined reports as false.
        /// </summary>
        Undefine = 0,

        /// <summary>
        /// The 100 to 107 range sits apart from the lifecycle bands. Its eight Special_Set members
        /// are contiguous, so the next free value in this group is 108, well below Add_Error at
        /// 999.
        /// </summary>
        Special_Set_KeyLicence = 100,
        Special_Set_Lead = 101,
        Special_Set_Duration = 102,
        Special_Set_UsingFrequency = 103,
        Special_Set_Uninstall = 104,
        Special_Set_InternalTest = 105,
        Special_Set_UseCases = 106,
        Special_Set_WebUsingFrequency = 107,

        /// <summary>
        /// Add_Error is placed at 999, directly below the setup band's 1000, so it belongs to no
        /// band. It cannot collide with a band's closing value such as 1999 or 3999.
        /// </summary>
        Add_Error = 999,

        /// <summary>
        /// Setup pairs its step and error blocks: step one uses 1001-1010 with errors 1011-1020,
        /// step two uses 1021-1030 with errors 1031-1040, and custom actions use 1041-1052 with
        /// errors 1053-1062. No member takes the values 1063 to 1998.
        /// </summary>
        Setup_Begin = 1000,
        Setup_Step1_Uninstall = 1001,
        Setup_Step1_ConfigFolderSetup = 1002,
        Setup_Step1_LanguageSet = 1003,
        /// <summary>
        /// From here to Setup_Step1_10 the name suffix equals the value minus 1000; for instance,
        /// Setup_Step1_7 is 1007. Renaming one of these members to give it a meaning keeps its
        /// value, so code comparing against the integer still matches.
        /// </summary>
        Setup_Step1_4 = 1004,
        Setup_Step1_5 = 1005,
        Setup_Step1_6 = 1006,
        Setup_Step1_7 = 1007,
        Setup_Step1_8 = 1008,
        Setup_Step1_9 = 1009,
        Setup_Step1_10 = 1010,

        Setup_Step1_Error_Uninstall = 1011,
        Setup_Step1_Error_SetAccessControl = 1012,
        Setup_Step1_Error_LanguageSet = 1013,
        Setup_Step1_Error_Install = 1014,
        Setup_Step1_Error_VisualExpertInstanceNotExists = 1015,
        Setup_Step1_Error_NoServiceFound = 1016,
        Setup_Step1_Error_ChangeServiceState = 1017,
        Setup_Step1_Error_SetServiceStartUpMode = 1018,
        /// <summary>
        /// These continue the step-one error block, which starts at 1011, so error slot n of step
        /// one is 1010 plus n: Setup_Step1_Error_9 is 1019.
        /// </summary>
        Setup_Step1_Error_9 = 1019,
        Setup_Step1_Error_10 = 1020,

        Setup_Step2_1 = 1021,
        Setup_Step2_2 = 1022,
        Setup_Step2_3 = 1023,
        Setup_Step2_4 = 1024,
        Setup_Step2_5 = 1025,
        Setup_Step2_6 = 1026,
        Setup_Step2_7 = 1027,
        Setup_Step2_8 = 1028,
        Setup_Step2_9 = 1029,
        Setup_Step2_10 = 1030,

        Setup_Step2_Error_1 = 1031,
        Setup_Step2_Error_2 = 1032,
        Setup_Step2_Error_3 = 1033,
        Setup_Step2_Error_4 = 1034,
        Setup_Step2_Error_5 = 1035,
        Setup_Step2_Error_6 = 1036,
        Setup_Step2_Error_7 = 1037,
        Setup_Step2_Error_8 = 1038,
        Setup_Step2_Error_9 = 1039,
        Setup_Step2_Error_10 = 1040,

        /// <summary>
        /// Custom actions get twelve step slots, 1041 to 1052, two more than the setup steps, while
        /// their error block keeps ten. Error slot n here is therefore 1052 plus n:
        /// Setup_Step_CustomAction_Error_1 is 1053.
        /// </summary>
        Setup_Step_CustomAction_1 = 1041,
        Setup_Step_CustomAction_2 = 1042,
        Setup_Step_CustomAction_3 = 1043,
        Setup_Step_CustomAction_4 = 1044,
        Setup_Step_CustomAction_5 = 1045,
        Setup_Step_CustomAction_6 = 1046,
        Setup_Step_CustomAction_7 = 1047,
        Setup_Step_CustomAction_8 = 1048,
        Setup_Step_CustomAction_9 = 1049,
        Setup_Step_CustomAction_10 = 1050,
        Setup_Step_CustomAction_11 = 1051,
        Setup_Step_CustomAction_12 = 1052,

        Setup_Step_CustomAction_Error_1 = 1053,
        Setup_Step_CustomAction_Error_2 = 1054,
        Setup_Step_CustomAction_Error_3 = 1055,
        Setup_Step_CustomAction_Error_4 = 1056,
        Setup_Step_CustomAction_Error_5 = 1057,
        Setup_Step_CustomAction_Error_6 = 1058,
        Setup_Step_CustomAction_Error_7 = 1059,
        Setup_Step_CustomAction_Error_8 = 1060,
        Setup_Step_CustomAction_Error_9 = 1061,
        Setup_Step_CustomAction_Error_10 = 1062,

        Setup_Success = 1999,

        /// <summary>
        /// Start-up events use thirty step slots, 3001 to 3030, of which eleven are named. They are
        /// followed by twenty error identifiers from 3031 to 3050, more error room than any other
        /// band has.
        /// </summary>
        Software_Init_ApplicationStarted = 3000,
        Software_Init_InstallNewVisualExpertSQLServerInstance_Begin = 3001,
        Software_Init_InstallNewVisualExpertSQLServerInstance_Success = 3002,
        Software_Init_InstallNewLocalDb_Begin = 3003,
        Software_Init_InstallNewLocalDb_Success = 3004,
        Software_Init_InstallSamples_Begin = 3005,
        Software_Init_InstallSamples_Success = 3006,
        Software_Init_Trial_License_Message_Shown = 3007,
        Software_Init_ApplicationClosedOnSystemRequirementMessage = 3008,
        Software_Init_ClickOnBuyProduct = 3009,
        Software_Init_RepositoryConnectedSuccessfully = 3010,
        Software_Init_11 = 3011,
        Software_Init_12 = 3012,
        Software_Init_13 = 3013,
        Software_Init_14 = 3014,
        Software_Init_15 = 3015,
        Software_Init_16 = 3016,
        Software_Init_17 = 3017,
        Software_Init_18 = 3018,
        Software_Init_19 = 3019,
        Software_Init_20 = 3020,
        Software_Init_21 = 3021,
        Software_Init_22 = 3022,
        Software_Init_23 = 3023,
        Software_Init_24 = 3024,
        Software_Init_25 = 3025,
        Software_Init_26 = 3026,
        Software_Init_27 = 3027,
        Software_Init_28 = 3028,
        Software_Init_29 = 3029,
        Software_Init_30 = 3030,

        Software_Init_Error_NotFoundWindowUser = 3031,
        Software_Init_Error_VEExceptionNeedAdminRights = 3032,
        Software_Init_Error_VEExceptionNeedComponent = 3033,
        Software_Init_Error_VEOpenDocumentationException = 3034,
        Software_Init_Error_VEExceptionDBInstallationFails = 3035,
        Software_Init_Error_VEExceptionDBInstallerNotFound = 3036,
        Software_Init_Error_ErrorInDbWizardInstallation = 3037,
        Software_Init_Error_ErrorWhileInstallingSqlserver = 3038,
        Software_Init_Error_SQLServerDBWizardInstallation = 3039,
        Software_Init_Error_InstallTSQLSamples = 3040,
        Software_Init_Error_InstallPBSamples = 3041,
        Software_Init_Error_InstallPLSamples = 3042,
        Software_Init_Error_InstallPBPLSamples = 3043,
        Software_Init_Error_InstallingSamples = 3044,
        Software_Init_Error_LocalDBInstallationFails = 3045,
        Software_Init_Error_DefaultInstanceConfigurationFails = 3046,
        Software_Init_Error_InstallPBSQLServerSamples = 3047,
        Software_Init_Error_ApplicationCrashed = 3048,
        Software_Init_Error_ConnectionFailed = 3049,
        Software_Init_Error_ErrorWhileApplicationExecution = 3050,

        Software_Init_Success = 3999,

        /// <summary>
        /// Project creation has a shorter step block, 5001 to 5018, so its errors start at 5019 and
        /// run to 5030. The band's closing 5999 slot is AnalysisCompleted, while
        /// Software_Create_Project_Success sits inside the step block at 5011, between
        /// SchedulingIsDone and AnalysisStarted.
        /// </summary>
        Software_Create_Project_Begin = 5000,
        Software_Create_Project_LanguageSelected = 5001,
        Software_Create_Project_SourceLocationTypeSelected = 5002,
        Software_Create_Project_PBVersionSelected = 5003,
        Software_Create_Project_TFSConnected = 5004,
        Software_Create_Project_DBConnected = 5005,
        Software_Create_Project_DbFilteringDone = 5006,
        Software_Create_Project_SourceLocationAdded = 5007,
        Software_Create_Project_AddMoreSourceLocation = 5008,
        Software_Create_Project_GivenProjectName = 5009,
        Software_Create_Project_SchedulingIsDone = 5010,
        Software_Create_Project_Success = 5011,
        Software_Create_Project_AnalysisStarted = 5012,
        Software_Create_Project_AnalysisFailed = 5013,
        Software_Create_Project_AnalysisAborted = 5014,
        Software_Create_Project_CreateProjectFeedbackOpen = 5015,
        Software_Create_Project_CreateProjectFeedback = 5016,
        Software_Create_Project_CreateProjectTotalComponents = 5017,
        Software_Create_Project_20 = 5018,

        Software_Create_Project_Error_DBCreateRole = 5019,
        Software_Create_Project_Error_OperationCanceled = 5020,
        Software_Create_Project_Error_InvalidOperation = 5021,
        Software_Create_Project_Error_Failed = 5022,
        Software_Create_Project_Error_RestrictedUser = 5023,
        Software_Create_Project_Error_SystemRequirementIssue = 5024,
        Software_Create_Project_Error_ProceedToEnterpriseEdition = 5025,
        Software_Create_Project_Error_8 = 5026,
        Software_Create_Project_Error_9 = 5027,
        Software_Create_Project_Error_10 = 5028,
        Software_Create_Project_Error_11 = 5029,
        Software_Create_Project_Error_12 = 5030,

        Software_Create_Project_AnalysisCompleted = 5999,

        /// <summary>
        /// Opening a project uses twenty step slots, 6001 to 6020, and ten error slots, 6021 to
        /// 6030. For example, 6027 is above 6020 and below 6031, so FailedToLoadRootNodes falls in
        /// the error block of this band.
        /// </summary>
        Software_Open_Project_Begin = 6000,
        Software_Open_Project_RootNodeLoadedSuccessfully = 6001,
        Software_Open_Project_QuickTourStarted = 6002,
        Software_Open_Project_QuickTourCompleted = 6003,
        Software_Open_Project_4 = 6004,
        Software_Open_Project_5 = 6005,
        Software_Open_Project_6 = 6006,
        Software_Open_Project_7 = 6007,
        Software_Open_Project_8 = 6008,
        Software_Open_Project_9 = 6009,
        Software_Open_Project_10 = 6010,
        Software_Open_Project_11 = 6011,
        Software_Open_Project_12 = 6012,
        Software_Open_Project_13 = 6013,
        Software_Open_Project_14 = 6014,
        Software_Open_Project_15 = 6015,
        Software_Open_Project_16 = 6016,
        Software_Open_Project_17 = 6017,
        Software_Open_Project_18 = 6018,
        Software_Open_Project_19 = 6019,
        Software_Open_Project_20 = 6020,

        Software_Open_Project_Error_ProjectIsNULL = 6021,
        Software_Open_Project_Error_InvalidRepositoryStatus = 6022,
        Software_Open_Project_Error_ProjectDBAccessFailed = 6023,
        Software_Open_Project_Error_InstallSqlMacrosFails = 6024,
        Software_Open_Project_Error_AnalysisFailed = 6025,
        Software_Open_Project_Error_CreateOpenProjectFails = 6026,
        Software_Open_Project_Error_FailedToLoadRootNodes = 6027,
        Software_Open_Project_Error_ErrorInQuickTour = 6028,
        Software_Open_Project_Error_9 = 6029,
        Software_Open_Project_Error_10 = 6030,

        Software_Open_Project_Success = 6999,

        /// <summary>
        /// Each of the three execution steps takes a full thousand, based at 7000, 8000 and 9000.
        /// In each, the step slots are base plus 1 to 20 and the errors are base plus 21 to 30; for
        /// example, 8023 is the third step-two error.
        /// </summary>
        Software_Project_Execution_Step1 = 7000,
        Software_Project_Execution_Step1_MacroExecutionBegin = 7001,
        Software_Project_Execution_Step1_MacroExecutionDone = 7002,
        Software_Project_Execution_Step1_MacroExecutedInTour = 7003,
        Software_Project_Execution_Step1_DocumentationGenerationStarted = 7004,
        Software_Project_Execution_Step1_DocumentationGenerationCompleted = 7005,
        Software_Project_Execution_Step1_6 = 7006,
        Software_Project_Execution_Step1_7 = 7007,
        Software_Project_Execution_Step1_8 = 7008,
        Software_Project_Execution_Step1_9 = 7009,
        Software_Project_Execution_Step1_10 = 7010,
        Software_Project_Execution_Step1_11 = 7011,
        Software_Project_Execution_Step1_12 = 7012,
        Software_Project_Execution_Step1_13 = 7013,
        Software_Project_Execution_Step1_14 = 7014,
        Software_Project_Execution_Step1_15 = 7015,
        Software_Project_Execution_Step1_16 = 7016,
        Software_Project_Execution_Step1_17 = 7017,
        Software_Project_Execution_Step1_18 = 7018,
        Software_Project_Execution_Step1_19 = 7019,
        Software_Project_Execution_Step1_20 = 7020,

        Software_Project_Execution_Step1_Error_OperationCanceled = 7021,
        Software_Project_Execution_Step1_Error_FailedToExecute = 7022,
        Software_Project_Execution_Step1_Error_ErrorWhileDocumentationGeneration = 7023,
        Software_Project_Execution_Step1_Error_VEWebJSError = 7024,
        Software_Project_Execution_Step1_Error_5 = 7025,
        Software_Project_Execution_Step1_Error_6 = 7026,
        Software_Project_Execution_Step1_Error_7 = 7027,
        Software_Project_Execution_Step1_Error_8 = 7028,
        Software_Project_Execution_Step1_Error_9 = 7029,
        Software_Project_Execution_Step1_Error_10 = 7030,

        /// <summary>
        /// Step one's closing value, 7999, is immediately followed by step two's opening 8000. The
        /// two bands touch with no gap, so no new value can fit between them without reusing a
        /// number.
        /// </summary>
        Software_Project_Execution_Step1_MacroExecutionSuccess = 7999,
        Software_Project_Execution_Step2 = 8000,
        Software_Project_Execution_Step2_RegistrationStarted = 8001,
        Software_Project_Execution_Step2_RegistrationLanguageSelected = 8002,
        Software_Project_Execution_Step2_RegistrationRequestSent = 8003,
        Software_Project_Execution_Step2_RegistrationRequestCancel = 8004,
        Software_Project_Execution_Step2_LicensePending = 8005,
        Software_Project_Execution_Step2_LicenseRejected = 8006,
        Software_Project_Execution_Step2_LicenseDeleted = 8007,
        Software_Project_Execution_Step2_LicenseCancelled = 8008,
        Software_Project_Execution_Step2_LicenseRevoked = 8009,
        Software_Project_Execution_Step2_LicenseDownloadAndRegistered = 8010,
        Software_Project_Execution_Step2_LicenseDownloadAndRegisteredManually = 8011,
        Software_Project_Execution_Step2_UninstallLicense = 8012,
        Software_Project_Execution_Step2_13 = 8013,
        Software_Project_Execution_Step2_14 = 8014,
        Software_Project_Execution_Step2_15 = 8015,
        Software_Project_Execution_Step2_16 = 8016,
        Software_Project_Execution_Step2_17 = 8017,
        Software_Project_Execution_Step2_18 = 8018,
        Software_Project_Execution_Step2_19 = 8019,
        Software_Project_Execution_Step2_20 = 8020,

        Software_Project_Execution_Step2_Error_WhileRequestSent = 8021,
        Software_Project_Execution_Step2_Error_WhileCancellingRequest = 8022,
        Software_Project_Execution_Step2_Error_DownloadKeyException = 8023,
        Software_Project_Execution_Step2_Error_ProblemInDownloadKeyException = 8024,
        Software_Project_Execution_Step2_Error_NotCompatibleLicense = 8025,
        Software_Project_Execution_Step2_Error_6 = 8026,
        Software_Project_Execution_Step2_Error_7 = 8027,
        Software_Project_Execution_Step2_Error_8 = 8028,
        Software_Project_Execution_Step2_Error_9 = 8029,
        Software_Project_Execution_Step2_Error_10 = 8030,

        Software_Project_Execution_Step2_Success = 8999,

        Software_Project_Execution_Step3 = 9000,
        Software_Project_Execution_Step3_Web_Area = 9001,
        Software_Project_Execution_Step3_Document_Shared = 9002,
        Software_Project_Execution_Step3_Task_Created = 9003,
        Software_Project_Execution_Step3_Task_Status_Changed = 9004,
        Software_Project_Execution_Step3_Task_Full_View = 9005,
        Software_Project_Execution_Step3_Defect_Status_Changed = 9006,
        Software_Project_Execution_Step3_Defect_Full_View = 9007,
        Software_Project_Execution_Step3_8 = 9008,
        Software_Project_Execution_Step3_9 = 9009,
        Software_Project_Execution_Step3_10 = 9010,
        Software_Project_Execution_Step3_11 = 9011,
        Software_Project_Execution_Step3_12 = 9012,
        Software_Project_Execution_Step3_13 = 9013,
        Software_Project_Execution_Step3_14 = 9014,
        Software_Project_Execution_Step3_15 = 9015,
        Software_Project_Execution_Step3_16 = 9016,
        Software_Project_Execution_Step3_17 = 9017,
        Software_Project_Execution_Step3_18 = 9018,
        Software_Project_Execution_Step3_19 = 9019,
        Software_Project_Execution_Step3_20 = 9020,

        Software_Project_Execution_Step3_Error_1 = 9021,
        Software_Project_Execution_Step3_Error_2 = 9022,
        Software_Project_Execution_Step3_Error_3 = 9023,
        Software_Project_Execution_Step3_Error_4 = 9024,
        Software_Project_Execution_Step3_Error_5 = 9025,
        Software_Project_Execution_Step3_Error_6 = 9026,
        Software_Project_Execution_Step3_Error_7 = 9027,
        Software_Project_Execution_Step3_Error_8 = 9028,
        Software_Project_Execution_Step3_Error_9 = 9029,
        Software_Project_Execution_Step3_Error_10 = 9030,

        /// <summary>
        /// Step three closes at 9999, the highest lifecycle value, so the block that follows starts
        /// at 10000 without overlapping any band.
        /// </summary>
        Software_Project_Execution_Step3_Success = 9999,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VETrackingEventId.tsv).
        VisualExpertCommonVersionCheckAttemptInConsole = 10000,
        /// <summary>
        /// The values from 10000 run consecutively to 10012, with none of the begin, step, error or
        /// closing layout of the bands above. The next free value is 10013.
        /// </summary>
        ProjectId = 10001,
        Global = 10002,
        CUSTOM_EVENT = 10003,
        USER_DEFECT_SOLUTION_RULE_DETAIL = 10004,
        VE_LargeNumberOfSourceCode = 10005,
        VE_LargeNumberOfSourceCode_AbortAction = 10006,
        DB_WIZARD_OPENED = 10007,
        ApplicationType = 10008,
        DebugMode = 10009,
        DebugTemp = 10010,
        VE_RepositoryLineOfCode = 10011,
        /// <summary>
        /// As the last member it has no trailing comma, so appending another member means adding a
        /// comma here first.
        /// </summary>
        VEUProjectDrivenotReady = 10012

    }
}
