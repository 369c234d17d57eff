/*
 * Renders the schema review page as HTML, choosing its sections from
 * CodeReviewDocumentationSettings. SetData supplies the DBSchemaReviewData and SetSetting supplies
 * the settings; Generate reads both without null checks, so both calls must come first. The
 * component kinds are handled in turn: tables, views, procedures, functions, triggers, sequences,
 * then types. For each kind, a Selected flag gates the whole group, and inside the group one flag
 * per check decides whether the matching listing from the data template is appended. The finished
 * page is built in memory and written to the stream in one call.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database.CodeReview
{

    internal class DBSchemaReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            // The copy starts with neither data nor settings, so both SetData and SetSetting must
            // be called on it before Generate.
            return new DBSchemaReviewHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.DBSchemaReviewReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.DBSchemaReviewData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException unless the template is DBSchemaReviewData.
            DataReport = (DBSchemaReviewData) data;

        }

        /// <summary>
        /// Set only through SetData; every listing in Generate reads one of its collections.
        /// </summary>
        DBSchemaReviewData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The cast throws for any other setting type. That type matches the
            // CodeReviewDocumentationSettings id reported by SettingId, which tells the caller
            // what to pass here.
            Settings = (CodeReviewDocumentationSettings)dd;
        }

        /// <summary>
        /// Holds the group and per-check flags that Generate reads. It stays null until SetSetting
        /// runs, and Generate would then fail at the first flag.
        /// </summary>
        internal CodeReviewDocumentationSettings Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.CodeReviewDocumentationSettings; }
        }
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var str = new StringBuilder();
            using (var vhc = new VECommonHtmlCreator(docExporter))
            {
                str.Append(vhc.StartHtmlPage());
                str.Append(vhc.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
                str.Append(vhc.AddClearfix());
                // A group's Show flags are read only when its Selected flag is true, so with
                // Selected false no table section is written even if every Show flag is set. With
                // Selected true and only ShowUnusedIndexes set, exactly one section,
                // VED_TablesUnusedIndexes, appears.
                if (Settings.DBTableReviewSettings.Selected)
                {
                    // Unlike the calls on the component review page, these listings pass no
                    // display icon argument.
                    if (Settings.DBTableReviewSettings.ShowMissingPrimaryKeys)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.MissingPrimaryketTableListing, "VED_TablesMissingPrimaryKey", "Tables / Missing Primary Key"));
                    if (Settings.DBTableReviewSettings.ShowMissingIndexes)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.MissingIndexesListing, "VED_TablesMissingIndexes", "Tables / Missing Indexes"));
                    if (Settings.DBTableReviewSettings.ShowUnusedIndexes)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedIndexListing, "VED_TablesUnusedIndexes", "Tables / Unused Indexes"));
                    if (Settings.DBTableReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTableListing, "VED_UnusedTables", "Unused Tables"));
                }
                // Views have three checks: missing indexes, unused views and naming conventions.
                // They have no uncommented, large-script or empty-method section.
                if (Settings.DBViewReviewSettings.Selected)
                {
                    if (Settings.DBViewReviewSettings.ShowMissingIndexes)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.MissingViewIndexesListing, "VED_ViewsMissingIndexes", "Views / Missing Indexes"));
                    if (Settings.DBViewReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedViewListing, "VED_UnusedViews", "Unused View"));
                    if (Settings.DBViewReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedViewListing, "VED_NamingConventionsViews", "Naming Conventions / Views"));

                }
                // Procedures have six checks, appended in this order: unused, uncommented, large,
                // empty, unused variables, naming conventions. Functions and triggers below follow
                // the same order.
                if (Settings.DBProcedureReviewSettings.Selected)
                {
                    if (Settings.DBProcedureReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedProcedureListing, "VED_UnusedProcedures", "Unused Procedures"));
                    if (Settings.DBProcedureReviewSettings.ShowUncommentedScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsProcedureListing, "VED_UncommentedProcedures", "Uncommented Procedures"));
                    if (Settings.DBProcedureReviewSettings.ShowLargeScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsProcedureListing, "VED_LargeProcedures", "Large Procedures"));
                    if (Settings.DBProcedureReviewSettings.ShowEmptyMethods)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.EmptyProcedureListing, "VED_EmptyProcedures", "Empty Procedures"));
                    if (Settings.DBProcedureReviewSettings.ShowUnusedVariables)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesProceduresListing, "VED_ProceduresUnusedVariables", "Procedures / Unused Variables"));
                    if (Settings.DBProcedureReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedProcedureListing, "VED_NamingConventionsProcedures", "Naming conventions / Procedures"));

                }
                // Same six flags in the same order as procedures, read from the function settings
                // and applied to the function listings.
                if (Settings.DBFunctionReviewSettings.Selected)
                {
                    if (Settings.DBFunctionReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedFunctionListing, "VED_UnusedFunctions", "Unused Functions"));
                    if (Settings.DBFunctionReviewSettings.ShowUncommentedScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsFunctionListing, "VED_UncommentedFunctions", "Uncommented Functions"));
                    if (Settings.DBFunctionReviewSettings.ShowLargeScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsFunctionListing, "VED_LargeFunctions", "Large Functions"));
                    if (Settings.DBFunctionReviewSettings.ShowEmptyMethods)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.EmptyFunctionListing, "VED_EmptyFunctions", "Empty Functions"));
                    if (Settings.DBFunctionReviewSettings.ShowUnusedVariables)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesFunctionsListing, "VED_FunctionsUnusedVariables", "Functions / Unused Variables"));
                    if (Settings.DBFunctionReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedFunctionListing, "VED_NamingConventionsFunctions", "Naming Conventions / Functions"));

                }
                // Triggers follow the procedure pattern. Every section id on this page is
                // distinct, so several groups can appear together.
                if (Settings.DBTriggerReviewSettings.Selected)
                {
                    if (Settings.DBTriggerReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTriggerListing, "VED_UnusedTriggers", "Unused Triggers"));
                    if (Settings.DBTriggerReviewSettings.ShowUncommentedScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsTriggerListing, "VED_UncommentedTriggers", "Uncommented Triggers"));
                    if (Settings.DBTriggerReviewSettings.ShowLargeScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsTriggerListing, "VED_LargeTriggers", "Large Triggers"));
                    if (Settings.DBTriggerReviewSettings.ShowEmptyMethods)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.EmptyTriggerListing, "VED_EmptyTriggers", "Empty Triggers"));
                    if (Settings.DBTriggerReviewSettings.ShowUnusedVariables)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesTriggersListing, "VED_TriggersUnusedVariables", "Triggers / unused Variables"));
                    if (Settings.DBTriggerReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedTriggerListing, "VED_NamingConventionsTriggers", "Naming Conventions / Triggers"));

                }
                // Sequences have four checks; they have no empty-method or unused-variable
                // section.
                if (Settings.DBSequenceReviewSettings.Selected)
                {
                    if (Settings.DBSequenceReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedSequenceListing, "VED_UnusedSequences", "Unused Sequences"));
                    if (Settings.DBSequenceReviewSettings.ShowUncommentedScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsSequenceListing, "VED_UncommentedSequences", "Uncommented Sequences"));
                    if (Settings.DBSequenceReviewSettings.ShowLargeScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsSequenceListing, "VED_LargeSequences", "Large Sequences"));
                    if (Settings.DBSequenceReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedSequenceListing, "VED_NamingConventionsSequences", "Naming Conventions / Sequences"));

                }
                // Types have three checks: unused, uncommented and naming conventions.
                if (Settings.DBTypeReviewSettings.Selected)
                {
                    if (Settings.DBTypeReviewSettings.ShowUnusedComponent)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTypeListing, "VED_UnusedTypes", "Unused Types"));
                    if (Settings.DBTypeReviewSettings.ShowUncommentedScripts)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsTypeListing, "VED_UncommentedTypes", "Uncommented Types"));                    
                    if (Settings.DBTypeReviewSettings.ShowNamingConventions)
                        str.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedTypeListing, "VED_NamingConventionsTypes", "Naming Conventions - Types"));

                }

                // Sections always appear in the fixed group order above. If no group is selected,
                // the page holds only the title and clearfix.
                str.Append(vhc.EndHtmlPage());
            }
            // The write happens only after the creator is disposed, so nothing reaches the stream
            // if building any listing throws.
            htmlPage.Write(str.ToString());

        }
    }
}
