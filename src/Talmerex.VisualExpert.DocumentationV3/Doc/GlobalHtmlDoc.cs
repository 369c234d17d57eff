/*
 * Supplies the parts of one HTML reference documentation report that covers a project summary,
 * PowerBuilder objects, databases and PL/SQL packages. FillData marks the root node as the project
 * summary page and runs three macros on it; the macros, data templates and reports those steps
 * rely on come from the three GetAll methods, each of which builds a new list on every call.
 * Settings live in one shared ReferenceDocumentationSettings instance. SetInfo works out the
 * settings file for a repository and project, then either loads the saved values from it or resets
 * to defaults. ShowConfigurationPanel hands that file path to the dialog, so SetInfo must run
 * first or the dialog gets a null path.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Talmerex.VisualExpert.Documentation.Reports;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.PLSQL;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html.ProjectSummary;
using Talmerex.VisualExpert.DocumentationV3.Reports.Html;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.Doc
{
    /// <summary>
    /// Report entry point that the documentation engine drives through IVEDocReport and its IVEDoc
    /// members. It holds no state beyond the settings object and the settings file path.
    /// </summary>
    public class GlobalHtmlDoc : IVEDocReport
    {
        /// <summary>
        /// Created with defaults so that Settings, GetDocumentationSettings and
        /// ShowConfigurationPanel work even before SetInfo is called. SetInfo fills this instance
        /// in place when a saved file exists and replaces it with a new one when none does.
        /// </summary>
        protected ReferenceDocumentationSettings _settings = new ReferenceDocumentationSettings();

        #region IVEDocReport Members

        /// <summary>
        /// Seeds the root node: it gets the project summary report type and generation priority 10,
        /// then three macros run against it. Each call passes the GlobalId of the data template
        /// that receives the macro's output, and all three templates appear in GetAllDataTemplates.
        /// The PowerBuilder and database macros go through the filtered variant, while the project
        /// summary macro does not.
        /// </summary>
        public void FillData(VEDocContext cxt, VEDocNode node)
        {
            // One fresh, unpopulated item serves as the item argument for all three macro calls.
            VEItemUI item = new VEItemUI();

            node.ReportTypeId = VEReportType.PSProjectSummaryMain;
            node.PriorityGeneration = 10;
            cxt.ExecuteMacro(item, "PS_Doc_GetProjectSummaryMain", PSProjectSummaryMainData.GlobalId, node);
            cxt.ExecuteMacroWithFilter(item, "GetPBProjects", PBMainData.GlobalId, node);
            cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllDatabases", DBDatabaseData.GlobalId, node);
        }

        /// <summary>
        /// Registers every data template the engine may need while building this report, grouped as
        /// generic, project summary, PowerBuilder, database and PL/SQL. The list must keep the
        /// templates whose GlobalId FillData and the macros refer to.
        /// </summary>
        public List<VEIDocDataTemplate> GetAllDataTemplates()
        {
            List<VEIDocDataTemplate> templates = new List<VEIDocDataTemplate>();

            templates.Add(new VEItemTemplateData());

            templates.Add(new PSProjectSummaryMainData());

            templates.Add(new PBMainData());
            templates.Add(new PBWindowData());
            templates.Add(new PBUserObjectData());
            templates.Add(new PBDataWindowData());
            templates.Add(new PBMenuData());
            templates.Add(new PBFunctionObjectData());
            templates.Add(new PBStructureData());
            templates.Add(new PBPblInformationData());
            templates.Add(new PBApplicationObjectData());
            templates.Add(new PBGlobalVariablesData());
            templates.Add(new PBGlobalFunctionsData());
            templates.Add(new PBEventData());
            templates.Add(new PBFunctionData());
            templates.Add(new PBVariableConstantData());
            templates.Add(new PBGeneralInformationData());
            templates.Add(new PBArchitectureData());
            templates.Add(new PBControlData());
            templates.Add(new PBStructureDetailData());
            templates.Add(new PBStructMemberUsageData());
            templates.Add(new VEItemListing());
            templates.Add(new VEItemList());

            templates.Add(new DBDatabaseData());
            templates.Add(new DBSchemaData());
            templates.Add(new DBTableData());
            templates.Add(new DBColumnData());
            templates.Add(new DBIndexData());
            templates.Add(new DBViewData());
            templates.Add(new DBReferenceData());
            templates.Add(new DBImpactAnalysisData());
            templates.Add(new DBProcedureData());
            templates.Add(new DBFunctionData());
            templates.Add(new DBTypeData());
            templates.Add(new DBSequenceData());
            templates.Add(new DBTriggerData());

            templates.Add(new PlSqlMainData());
            templates.Add(new PlSqlPackageData());

            templates.Add(new DBVariablesConstantsData());

            return templates;
        }

        /// <summary>
        /// The report takes no run parameters; its configuration comes through Settings instead.
        /// </summary>
        public bool HasParameters
        {
            get { return false; }
        }

        #endregion

        #region IVEDoc Members

        /// <summary>
        /// Returns a constant, so the hash is the same for every instance no matter which settings
        /// are loaded.
        /// </summary>
        public string GetHash()
        {
            return "Global";
        }

        /// <summary>
        /// A new Guid is built on each access, but its value is the same every time, so callers
        /// should compare it by value.
        /// </summary>
        public Guid ReportId
        {
            get { return new Guid("00000000-9C93-4FCD-A8C0-E7D128DE572C"); }
        }

        public VEReportName ReportName
        {
            get { return VEReportName.Reference_documentation; }
        }

        /// <summary>
        /// Object macros come first, then the listing macros that enumerate PowerBuilder and
        /// database objects. A new list is built on every call.
        /// </summary>
        public List<VEMacroBase> GetAllMacros()
        {
            List<VEMacroBase> macros = new List<VEMacroBase>();

            macros.Add(new PBDataWindowMacro());
            macros.Add(new PBFunctionObjectMacro());
            macros.Add(new PBMenuMacro());
            macros.Add(new PBUserObjectMacro());
            macros.Add(new PBWindowMacro());
            macros.Add(new PBApplicationObjectMacro());
            macros.Add(new PBStructureMacro());

            //Listing Macros
            macros.Add(new PBPblListingMacro());
            macros.Add(new PBWindowListingMacro());
            macros.Add(new PBUserObjectListingMacro());
            macros.Add(new PBDataWindowListingMacro());
            macros.Add(new PBMenuListingMacro());
            macros.Add(new PBFunctionObjectListingMacro());
            macros.Add(new PBStructureListingMacro());
            macros.Add(new PBApplicationObjectListingMacro());
            macros.Add(new AllTablesListingMacro());
            macros.Add(new AllViewsListingMacro());
            macros.Add(new AllPLDatabaseListingMacro());
            macros.Add(new AllSchemasListingMacro());
            macros.Add(new AllTriggerListingMacro());
            macros.Add(new PL_PackageBodyListingMacro());
            macros.Add(new AllSequenceListingMacro());
            macros.Add(new AllProceduresListingMacro());
            macros.Add(new AllFunctionsListingMacro());
            macros.Add(new AllTypesListingMacro());

            return macros;
        }

        /// <summary>
        /// The format argument is not read, so the HTML report classes are returned whatever format
        /// is requested.
        /// </summary>
        public List<VEIReport> GetAllReports(VEDocumentationFormat format)
        {
            List<VEIReport> reports = new List<VEIReport>();

            //Project Summary Reports
            reports.Add(new PSMainHtmlReport());

            //PowerBuilder Reports
            reports.Add(new PBMainHtmlReport());
            reports.Add(new PBWindowsHtmlReport());
            reports.Add(new PBMenuHtmlReport());
            reports.Add(new PBUserObjectHtmlReport());
            reports.Add(new PBEventHtmlReport());
            reports.Add(new PBFunctionHtmlReport());
            reports.Add(new PBApplicationObjectHtmlReport());

            //Global Useful Reports
            reports.Add(new VEItemListingHtmlReport());

            reports.Add(new PBFunctionObjectHtmlReport());
            reports.Add(new PBDatawindowHtmlReport());
            reports.Add(new PBStructureHtmlReport());
            reports.Add(new PBControlDetailsHtmlReport());
            reports.Add(new PBGlobalFunctionsHtmlReport());
            reports.Add(new PBGlobalVariablesHtmlReport());
            reports.Add(new PBPblInformationHtmlReport());

            //Database Reports
            reports.Add(new DBDatabaseHtmlReport());
            reports.Add(new DBSchemaHtmlReport());
            reports.Add(new DBTableHtmlReport());
            reports.Add(new DBViewHtmlReport());
            reports.Add(new DBProcedureHtmlReport());
            reports.Add(new DBFunctionHtmlReport());
            reports.Add(new DBTriggerHtmlReport());
            reports.Add(new DBSequenceHtmlReport());

            reports.Add(new PlSqlPackageHtmlReport());
            reports.Add(new DBTypeHtmlReport());

            return reports;
        }

        /// <summary>
        /// Always true, which tells callers that Settings exposes a usable object.
        /// </summary>
        public bool HasSettings
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Exposes the same instance as _settings, typed only as object. After SetInfo replaces
        /// _settings, this returns the new instance, while references taken earlier still point to
        /// the old one.
        /// </summary>
        public object Settings
        {
            get
            {
                return this._settings;
            }
        }

        #endregion
        
        /// <summary>
        /// Delegates to the current settings instance, so the result follows whichever instance
        /// SetInfo last left in place.
        /// </summary>
        public List<VEDocumentationSettingBase> GetDocumentationSettings()
        {
            return this._settings.GetDocumentationSettings();
        }

        public bool HasConfigurationPanel()
        {
            return true;
        }

        /// <summary>
        /// Show Documentation Configuration Panel
        /// </summary>
        public void ShowConfigurationPanel(DocumentationSettings DocSettings = null)
        {
            // Collects the per-object settings in a fixed order: database and PL/SQL first, then
            // PowerBuilder objects, then PBL, application and global entries. The dialog receives
            // them in this order.
            List<VEDocumentationSettingBase> documentationSettings = new List<VEDocumentationSettingBase>();
            // Dynamic binding resolves these property names only at run time. If a property is
            // renamed or missing on the settings object, the compiler will not catch it, and the
            // access throws when this method runs.
            dynamic settings = this.Settings;
            documentationSettings.Add(settings.DBTableSettings);
            documentationSettings.Add(settings.DBViewSettings);
            documentationSettings.Add(settings.DBProcedureSettings);
            documentationSettings.Add(settings.DBFunctionSettings);
            documentationSettings.Add(settings.DBTriggerSettings);
            documentationSettings.Add(settings.PlSqlPackageSettings);
            documentationSettings.Add(settings.DBSequenceSettings);
            documentationSettings.Add(settings.DBTypeSettings);

            documentationSettings.Add(settings.WindowObjSettings);
            documentationSettings.Add(settings.UserObjSettings);
            documentationSettings.Add(settings.DatawindowSettings);
            documentationSettings.Add(settings.MenuObjSettings);
            documentationSettings.Add(settings.FunctionObjSettings);
            documentationSettings.Add(settings.StructureSettings);
            
            documentationSettings.Add(settings.PBLContentsSettings);
            documentationSettings.Add(settings.ApplicationObjSettings);
            documentationSettings.Add(settings.GlobalVarSettings);
            documentationSettings.Add(settings.GlobalFuncSettings);
            
            // A dialog passed in by the caller is reused and refilled with the list; otherwise a
            // new one is created from it.
            if (DocSettings == null)
                DocSettings = new DocumentationSettings(documentationSettings);
            else
                DocSettings.LoadDocumentSettings(documentationSettings);
                        
            // The path comes only from SetInfo and is null until SetInfo has run.
            DocSettings.DocSettingPath = this.DocumentationSettingsPath;
            DocSettings.ShowDialog();
        }

        #region manage setting

        /// <summary>
        /// Full path of the settings file for the current repository and project. It has a private
        /// setter, so only SetInfo assigns it.
        /// </summary>
        public string DocumentationSettingsPath { get; private set; }

        /// <summary>
        /// Builds a file name from the repository id and the project id. For example, repository
        /// "R1" with project 7 gives "R1_7_DocSettings.data" inside the documentation settings
        /// folder, so each repository and project pair keeps its own settings file.
        /// </summary>
        public void SetInfo(string repositoryId, int projectId)
        {
            string fileName, settingFolder;
            fileName = repositoryId + "_" + projectId + "_DocSettings.data";
            settingFolder = VEFileSystemHelper.GetVEDocSettingFolder();
            this.DocumentationSettingsPath = Path.Combine(settingFolder, fileName);

            // Load configuration if exist
            if (File.Exists(DocumentationSettingsPath))
            {
                // Reads the saved list with protobuf and applies it onto the existing settings
                // instance rather than replacing it.
                List<VEDocumentationSettingBase> docSettings = VECommonSerializeHelper.ProtobufDeserialize<List<VEDocumentationSettingBase>>(DocumentationSettingsPath);
                _settings.SetDocumentationSettings(docSettings);
                // Returning here skips the reset below, so the loaded values stay in place.
                return;
            }
            // re init config
            else
            {
                // With no saved file, a new default instance replaces the current one, so values
                // from a project loaded earlier do not carry over.
                this._settings = new ReferenceDocumentationSettings();
            }
        }

        #endregion
    }
}
