/*
 * Enumerates data-template kinds with implicit values counted from None = 0 in declaration order.
 * Blank lines split it into groups of PB, PS and DB names and then review and code rule names, but
 * they mean nothing to the compiler. No member has an explicit value, so each number depends on
 * position: adding or removing a member shifts every later value.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDataTemplateType
    {
        None,
        PBWindowData,
        PBUserObjectData,
        PBStructureData,
        PBStructureDetailData,
        PBGlobalVariablesData,
        PBGlobalFunctionsData,
        PBApplicationObjectData,
        PBEventData,
        PBFunctionData,
        PBDataWindowData,
        PBMenuData,
        PBFunctionObjectData,
        PBPblInformationData,

        /// <summary>
        /// Values continue with no gap across blank lines: PBPblInformationData is 13, so
        /// FunctionEventReferencedData is 14.
        /// </summary>
        FunctionEventReferencedData,
        FunctionEventReferencingData,
        ReferencedAttributeData,
        ReferencedclassData,
        MethodSqlStatementData,
        FunctionParameterData,
        LocalVariablesData,
        PBMainData,
        PBInstanceAttributeData,
        PBGeneralInformationData,
        PBArchitectureData,
        PBControlData,
        PBAncestorHierarchyData,
        PBStructMemberUsageData,
        PBEventsOfControlData,


        /// <summary>
        /// The PS group starts at 29, after PBEventsOfControlData at 28.
        /// </summary>
        PSProjectSummaryMainData,
        PSProjectSummaryBaseData,
        PSProjectSummayrComponentListData,

        /// <summary>
        /// The DB group runs from 32 here to VEItemTemplateData at 57.
        /// </summary>
        DBDatabaseData,
        DBSchemaData,
        DBTableData,
        DBColumnData,
        DBIndexData,
        DBTriggerData,
        DBTableTriggersData,
        DBReferencesData,
        DBImpactAnalysisData,
        DBViewData,
        DBProcedureData,
        DBCursorsData,
        DBParameterData,
        DBSubImpactAnalysisData,
        DBSequenceData,
        DBSynonymsData,
        DBFunctionData,
        DBTypeData,
        DBVariablesConstantsData,
        DBMainData,
        DBSQLStatmentData,
        DBDefaultData,
        PlSqlPackageData,
        VEItemListingData,
        VEItemListData,
        VEItemTemplateData,

        /// <summary>
        /// The review group starts at 58; PBMainReviewData below is 70.
        /// </summary>
        DBDatabaseReviewData,
        DBSchemaReviewData,
        DBTableReviewData,
        DBColumnReviewData,
        DBViewReviewData,
        DBProcedureReviewData,
        DBFunctionReviewData,
        DBTriggerReviewData,
        DBSequenceReviewData,
        DBTypeReviewData,
        PlSqlPackageReviewData,
        DBVariableReviewData,

        PBMainReviewData,

        PBWindowReviewData,
        PBEventReviewData,
        PBFunctionReviewData,
        PBMenuReviewData,
        PBApplicationObjectReviewData,
        PBFunctionObjectReviewData,
        PBDataWindowReviewData,
        PBUserObjectReviewData,
        PBStructureReviewData,
        PBPBLsReviewData,

        PSProjectSummaryCodeReviewData,

        VECodeReviewDashboardData,

        PBComponentReviewData,
        DBComponentReviewData,

        /// <summary>
        /// The last group runs from 85 to 89; VEItemCustomData, the final member, is 89, and the
        /// trailing comma adds none.
        /// </summary>
        VECodeInspectionData,
        VECodeRuleListData,
        VECodeRuleListingData,
        VECodeRuleDetailsData,
        VEItemCustomData,

    }
}
