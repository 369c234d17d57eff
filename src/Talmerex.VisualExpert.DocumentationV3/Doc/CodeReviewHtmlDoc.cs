/*
 * Builds the code review HTML documentation: it loads settings saved for one repository and
 * project, hands them to a settings dialog, seeds the documentation tree by running named macros,
 * and supplies the data templates, macros and HTML reports that the documentation engine works
 * with. The private settings instance is the state shared between SetInfo, Settings,
 * GetDocumentationSettings and ShowConfigurationPanel. SetInfo replaces that instance and sets the
 * settings file path, so it should run before ShowConfigurationPanel. Otherwise the dialog
 * receives a null path, though the default settings still exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.PLSQL.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Settings;

namespace Talmerex.VisualExpert.DocumentationV3.Doc
{
    /// <summary>
    /// CodeReviewHtmlDoc
    /// </summary>
    public class CodeReviewHtmlDoc : IVEDocReport
    {
        /// <summary>
        ///  Code review documentation settings storage
        /// </summary>
        private CodeReviewDocumentationSettings settings = new CodeReviewDocumentationSettings();

        /// <summary>
        /// Gets or sets the code review documentation settings path.
        /// </summary>
        public string CodeReviewDocumentationSettingsPath { get; private set; }

        /// <summary>
        /// Set informations
        /// </summary>
        /// <param name="repositoryId">The repository id</param>
        /// <param name="projectId">The project id</param>
        public void SetInfo(string repositoryId, int projectId)
        {
            // Each repository and project pair gets its own file name. For example, repositoryId
            // "R1" and projectId 7 give "R1_7_CodeReviewDocSettings.data".
            string codeReviewCustomFileName = repositoryId + "_" + projectId + "_CodeReviewDocSettings.data";
            string path = VEFileSystemHelper.GetVEDocSettingFolder();
            // The path is kept on the public property so ShowConfigurationPanel can pass the same
            // location to the settings dialog.
            CodeReviewDocumentationSettingsPath = Path.Combine(path, codeReviewCustomFileName);

            // If no saved file exists yet, the code falls back to defaults instead of trying to
            // deserialize a missing file.
            if (File.Exists(CodeReviewDocumentationSettingsPath))
            {
                // The file holds a protobuf-serialized list of setting objects, and they are
                // merged into a freshly created settings instance, so any
                // setting absent from the file keeps its default value.
                List<VEDocumentationSettingBase> settings = VECommonSerializeHelper.ProtobufDeserialize<List<VEDocumentationSettingBase>>(CodeReviewDocumentationSettingsPath);
                // A new instance replaces whatever an earlier SetInfo call loaded, so settings
                // from another project never carry over into this one.
                this.settings = new CodeReviewDocumentationSettings();
                this.settings.SetDocumentationSettings(settings);
            }
            else
            {
                // Even without a file the field is reset, so calling SetInfo for a second project
                // discards the first project's settings.
                this.settings = new CodeReviewDocumentationSettings();
            }
        }

        /// <summary>
        /// Gets the report id
        /// </summary>
        public Guid ReportId
        {
            get
            {
                // Every call parses the same constant string, so all instances report an equal
                // identifier.
                return new Guid("00000000-12E2-4807-9549-C306256DF619");
            }
        }

        /// <summary>
        /// Gets the report name
        /// </summary>
        public VEReportName ReportName
        {
            get
            {
                // The name is fixed and does not depend on the repository or project passed to
                // SetInfo.
                return VEReportName.Code_Review;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the report has settings
        /// </summary>
        public bool HasSettings
        {
            get
            {
                // This matches the Settings getter, which never returns null: the field starts
                // with an instance and is only ever reassigned to new ones.
                return true;
            }
        }

        /// <summary>
        /// Check if the report has configuration panel
        /// </summary>
        /// <returns>True if report has configuratino panel, false otherwise</returns>
        public bool HasConfigurationPanel()
        {
            // The panel is always available, and ShowConfigurationPanel builds it from the 15
            // setting groups it reads.
            return true;
        }

        /// <summary>
        /// Show the configuration panel
        /// </summary>
        /// <param name="DocSettings">Document settings</param>
        public void ShowConfigurationPanel(DocumentationSettings DocSettings = null)
        {
            // The dialog's list is built fresh from the current settings object on each call, and
            // the order of the Add calls is the order in which the groups are passed.
            List<VEDocumentationSettingBase> settings = new List<VEDocumentationSettingBase>();
            // Settings is typed as object, so dynamic is needed to reach these properties. They
            // are resolved only at run time, so a renamed or misspelled property fails with a
            // runtime binder exception rather than a compile error.
            settings.Add(((dynamic)this.Settings).DBTableReviewSettings);
            settings.Add(((dynamic)this.Settings).DBViewReviewSettings);
            settings.Add(((dynamic)this.Settings).DBProcedureReviewSettings);
            settings.Add(((dynamic)this.Settings).DBFunctionReviewSettings);
            settings.Add(((dynamic)this.Settings).DBTriggerReviewSettings);
            settings.Add(((dynamic)this.Settings).DBSequenceReviewSettings);
            settings.Add(((dynamic)this.Settings).DBTypeReviewSettings);
            settings.Add(((dynamic)this.Settings).PlSqlPackageReviewSettings);
            settings.Add(((dynamic)this.Settings).PBWindowReviewSettings);
            settings.Add(((dynamic)this.Settings).PBMenuReviewSettings);
            settings.Add(((dynamic)this.Settings).PBApplicationObjectReviewSettings);
            settings.Add(((dynamic)this.Settings).PBFunctionObjectReviewSettings);
            settings.Add(((dynamic)this.Settings).PBDataWindowReviewSettings);
            settings.Add(((dynamic)this.Settings).PBUserObjectReviewSettings);
            settings.Add(((dynamic)this.Settings).PBStructureReviewSettings);

            // Setting documentation settings

            if (DocSettings == null)
                DocSettings = new DocumentationSettings(settings);
            else
                DocSettings.LoadDocumentSettings(settings);

            // The path comes from SetInfo and is assigned before the dialog is shown, so it is in
            // place when the dialog opens.
            DocSettings.DocSettingPath = this.CodeReviewDocumentationSettingsPath;
            DocSettings.ShowDialog();
        }

        /// <summary>
        /// Gets the code specific report settings
        /// </summary>
        public object Settings
        {
            get
            {
                return this.settings;
            }
        }

        /// <summary>
        /// Get the documenation settings
        /// </summary>
        /// <returns></returns>
        public List<VEDocumentationSettingBase> GetDocumentationSettings()
        {
            // This delegates to the shared settings instance, so the result reflects whatever
            // SetInfo last loaded, or the defaults if SetInfo was never called.
            return this.settings.GetDocumentationSettings();
        }

        /// <summary>
        /// Fills the specified report node to have a basic tree
        /// with needed data.
        /// </summary>
        /// <param name="context">the documentation context</param>
        /// <param name="node">The local root node</param>
        public void FillData(VEDocContext context, VEDocNode node)
        {
            // An empty item is used as the filter for every macro call below, and its HierarchyId
            // also feeds the key of the Code Inspection node.
            VEItemUI itemToConsider = new VEItemUI();

            //Add pbprojects
            node.ReportTypeId = VEReportType.PBMainReviewReport;
            // The PowerBuilder root gets priority 10, while the Code Inspection folder created
            // below is given 3 as its last argument.
            node.PriorityGeneration = 10;
            // The PowerBuilder projects and the databases are both added under the same local root
            // node, each tagged with its own data template's GlobalId.
            context.ExecuteMacroWithFilter(itemToConsider, "GetPBProjects", PBMainReviewData.GlobalId, node);
            // Each macro call is followed by a fixed 500 ms pause. With three calls, FillData
            // blocks for at least 1.5 seconds.
            Thread.Sleep(500);
            //Add databases
            context.ExecuteMacroWithFilter(itemToConsider, "DB_Doc_GetAllDatabases", DBDatabaseReviewData.GlobalId, node);
            Thread.Sleep(500);


            //Add code inspection
            VEItemUI folderConfig = new VEItemUI();
            folderConfig.Name = "Code Inspection";
            folderConfig.DisplayIcon = VEDisplayIconType.FileFolder;
            // The node key is the filter item's HierarchyId with every "/" replaced by "_",
            // followed by VECodeRuleList.CodeInspectionRoot. For example, a HierarchyId of "a/b"
            // would yield "a_b" plus that root value.
            VEDocNode rootCodeInspection = node.CreateNode("Code Inspection", VEDisplayIconType.FileFolder, VEReportType.VECodeInspectionReport, folderConfig, itemToConsider.HierarchyId.Replace("/", "_") + VECodeRuleList.CodeInspectionRoot, 3);
            rootCodeInspection.DisplayInTreeview = true;
            // The folder is flagged as removable when it has no children, which applies if the
            // code rules macro adds nothing under it.
            rootCodeInspection.CanBeDeleteIfNoChild = true;
            // This macro targets rootCodeInspection rather than node, so the code rules nest under
            // the folder instead of sitting beside the PowerBuilder and database entries.
            context.ExecuteMacroWithFilter(itemToConsider, "CR_GetCodeRulesRoot", VECodeInspectionData.GlobalId, rootCodeInspection);
            Thread.Sleep(500);
        }

        /// <summary>
        /// Gets the data templates
        /// </summary>
        /// <returns>The list of data templates</returns>
        public List<VEIDocDataTemplate> GetAllDataTemplates()
        {
            // A new list of new template instances is built on each call. The templates are
            // grouped as generic listings, project summary, database and PL/SQL, PowerBuilder,
            // dashboard, components, and code inspection.
            List<VEIDocDataTemplate> dataTemplates = new List<VEIDocDataTemplate>();

            dataTemplates.Add(new VEItemListing());
            dataTemplates.Add(new VEItemList());
            dataTemplates.Add(new VEItemTemplateData());


            //Project Summary
            dataTemplates.Add(new PSProjectSummaryCodeReviewData());


            //DataBase      
            dataTemplates.Add(new DBDatabaseReviewData());
            // The database group mixes review templates with plain table, index and impact
            // analysis templates that have no Review suffix.
            dataTemplates.Add(new DBSchemaReviewData());
            dataTemplates.Add(new DBTableReviewData());
            dataTemplates.Add(new DBColumnReviewData());
            dataTemplates.Add(new DBTableData());
            dataTemplates.Add(new DBImpactAnalysisData());
            dataTemplates.Add(new DBIndexData());
            dataTemplates.Add(new DBViewReviewData());
            dataTemplates.Add(new DBProcedureReviewData());
            dataTemplates.Add(new DBFunctionReviewData());
            dataTemplates.Add(new DBTriggerReviewData());
            dataTemplates.Add(new DBSequenceReviewData());
            dataTemplates.Add(new DBTypeReviewData());
            dataTemplates.Add(new PlSqlPackageReviewData());
            dataTemplates.Add(new DBVariableReviewData());

            //PowerBuilder
            dataTemplates.Add(new PBMainReviewData());
            dataTemplates.Add(new PBWindowReviewData());
            dataTemplates.Add(new PBEventReviewData());
            dataTemplates.Add(new PBFunctionReviewData());
            dataTemplates.Add(new PBMenuReviewData());
            dataTemplates.Add(new PBApplicationObjectReviewData());
            dataTemplates.Add(new PBFunctionObjectReviewData());
            dataTemplates.Add(new PBDataWindowReviewData());
            dataTemplates.Add(new PBUserObjectReviewData());
            dataTemplates.Add(new PBStructureReviewData());
            dataTemplates.Add(new PBPBLsReviewData());

            // The dashboard template sits between the PowerBuilder and component groups, and its
            // matching report is registered in GetAllReports.
            dataTemplates.Add(new VECodeReviewDashboardData());


            dataTemplates.Add(new PBComponentReviewData());
            dataTemplates.Add(new DBComponentReviewData());

            // These four templates pair with the code inspection node created in FillData, whose
            // GlobalId and CodeInspectionRoot values come from VECodeInspectionData and
            // VECodeRuleList.
            dataTemplates.Add(new VECodeInspectionData());
            dataTemplates.Add(new VECodeRuleList());
            dataTemplates.Add(new VECodeRuleListingData());
            dataTemplates.Add(new VECodeRuleDetailsData());
            return dataTemplates;
        }

        /// <summary>
        /// Gets the macros
        /// </summary>
        /// <returns>The list of macros</returns>
        public List<VEMacroBase> GetAllMacros()
        {
            // Fifteen listing macros are returned, eight for database object kinds and seven for
            // PowerBuilder object kinds, each as a new instance per call.
            List<VEMacroBase> macros = new List<VEMacroBase>();

            //DataBase
            macros.Add(new AllSchemasListingMacro());
            macros.Add(new AllTablesListingMacro());
            macros.Add(new AllViewsListingMacro());
            macros.Add(new AllProceduresListingMacro());

            macros.Add(new AllFunctionsListingMacro());
            macros.Add(new AllTriggerListingMacro());
            macros.Add(new AllSequenceListingMacro());
            macros.Add(new AllTypesListingMacro());

            //PowerBuilder
            macros.Add(new PBWindowListingMacro());
            macros.Add(new PBMenuListingMacro());
            macros.Add(new PBApplicationObjectListingMacro());
            macros.Add(new PBFunctionObjectListingMacro());
            macros.Add(new PBDataWindowListingMacro());
            macros.Add(new PBUserObjectListingMacro());
            macros.Add(new PBStructureListingMacro());

            return macros;
        }

        /// <summary>
        /// Gets the reports
        /// </summary>
        /// <param name="format">The report format</param>
        /// <returns>The list of reports</returns>
        public List<VEIReport> GetAllReports(VEDocumentationFormat format)
        {
            // A new list of report instances is built on each call, grouped by area in the same
            // way as the data templates.
            List<VEIReport> reports = new List<VEIReport>();
            //Project Summary
            reports.Add(new PSCodeReviewHtmlReport());

            reports.Add(new VEItemListingHtmlReport());

            //DataBase
            reports.Add(new DBDatabaseReviewHtmlReport());
            reports.Add(new DBSchemaReviewHtmlReport());
            // Only three database review reports are registered here, although GetAllDataTemplates
            // registers more database review templates.
            reports.Add(new DBColumnReviewHtmlReport());

            //PL/SQL
            reports.Add(new PlSqlPackageReviewHtmlReport());

            //PowerBuilder
            reports.Add(new PBMainReviewHtmlReport());
            reports.Add(new PBEventReviewHtmlReport());
            reports.Add(new PBFunctionReviewHtmlReport());
            reports.Add(new PBPBLsReviewHtmlReport());

            // This report pairs with the dashboard data template registered in
            // GetAllDataTemplates.
            reports.Add(new VECodeReviewDashboardReport());

            //Component
            reports.Add(new PBComponentReviewHtmlReport());
            reports.Add(new DBComponentReviewHtmlReport());

            //Code Inspection
            reports.Add(new VECodeInspectionHtmlReport());
            reports.Add(new VECodeRuleListingHtmlReport());
            reports.Add(new VECodeRuleDetailsHtmlReport());

            return reports;
        }

        /// <summary>
        /// Return true if source code item has parameters
        /// </summary>
        public bool HasParameters
        {
            get
            {
                // The value is a constant false for every instance.
                return false;
            }
        }

        /// <summary>
        /// Gets the doc hash
        /// </summary>
        /// <returns></returns>
        public String GetHash()
        {
            // The hash is the same constant for every instance, whatever repository and project
            // were passed to SetInfo.
            return "CodeReview";
        }
    }
}
