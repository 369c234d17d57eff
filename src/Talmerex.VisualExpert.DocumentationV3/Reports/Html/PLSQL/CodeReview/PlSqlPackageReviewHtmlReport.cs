/*
 * Renders the code-review HTML page for a PL/SQL package. SetData stores the package's review data
 * and SetSetting stores the review options; Generate then writes the page start, a title built
 * from the item's name and display icon, one listing per finding list for each enabled group, and
 * the page end. Six boolean options gate six groups: unused components, uncommented scripts, large
 * scripts, empty methods, unused variables and naming conventions. Every listing goes through the
 * same CreateSchemaComponentsListing call with a Window icon. The page is assembled in memory and
 * written to the stream in one Write, after the HTML creator has been disposed.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PLSQL.CodeReview;

/// <summary>
/// The VEIReportSetting members, SettingId and SetSetting, pair this report with
/// PlSqlPackageReviewSetting options. Settings and DataReport both start null, and both must be
/// filled before Generate runs.
/// </summary>
internal class PlSqlPackageReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
{

    /// <summary>
    /// Null until SetSetting runs. Generate reads its six Show flags without a null check, so
    /// calling Generate first throws NullReferenceException.
    /// </summary>
    internal PlSqlPackageReviewSetting Settings { get; set; }
    public SettingId SettingId => SettingId.PlSqlPackageReview;

    /// <summary>
    /// The argument is cast, not converted. Any other settings subclass throws
    /// InvalidCastException, so the caller must pass the object that matches SettingId.
    /// </summary>
    public void SetSetting(VEDocumentationSettingBase dd) => Settings = (PlSqlPackageReviewSetting)dd;

    public override VEReportType ReportTypeId => VEReportType.PlSqlPackageReviewReport;
    public override VEDataTemplateType DataTemplateId => VEDataTemplateType.PlSqlPackageReviewData;

    /// <summary>
    /// Returns a bare instance with no data or settings carried over, so each clone needs its own
    /// SetData and SetSetting calls before Generate.
    /// </summary>
    public override VEIReport Clone()
    {
        return new PlSqlPackageReviewHtmlReport();
    }

    /// <summary>
    /// Typed view of the data template handed to SetData; every listing in Generate reads its
    /// finding list from here.
    /// </summary>
    private PlSqlPackageReviewData DataReport { get; set; }

    public override void Dispose() => base.Dispose();

    /// <summary>
    /// Passes the node and template to the base first, then keeps a typed reference. A template of
    /// another type throws InvalidCastException here, before Generate is ever reached.
    /// </summary>
    public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
    {
        base.SetData(node, data);
        DataReport = (PlSqlPackageReviewData)data;
    }

    /// <summary>
    /// Sections appear in a fixed order, and a group whose flag is false adds nothing, not even a
    /// heading. With all six flags true the page holds 7 + 5 + 4 + 3 + 3 + 3 = 25 listings.
    /// </summary>
    internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
    {
        var strBuild = new StringBuilder();
        using (var creator = new VECommonHtmlCreator(docExporter))
        {
            // The page-start output is appended first and the EndHtmlPage output last, so every
            // title and listing falls between them.
            strBuild.Append(creator.StartHtmlPage());
            strBuild.Append(creator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
            strBuild.Append(creator.AddClearfix());

            // Unused-component group: seven listings, one each for tables, views, procedures,
            // functions, triggers, sequences and types. The two strings after each list are the
            // element id and the heading text.
            if (Settings.ShowUnusedComponent)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTableListing,
                    "VED_UnusedTables", "Unused Tables", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedViewListing,
                    "VED_UnusedViews", "Unused Views", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedProcedureListing,
                    "VED_UnusedProcedures", "Unused Procedures", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedFunctionListing,
                    "VED_UnusedFunction", "Unused Function", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTriggerListing,
                    "VED_UnusedTrigger", "Unused Trigger", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedSequenceListing,
                    "VED_UnusedSequence", "Unused Sequence", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedTypeListing,
                    "VED_UnusedType", "Unused Type", VEDisplayIconType.Window));
            }

            // The uncommented-scripts group covers five kinds: procedures, functions, triggers,
            // sequences and types. Tables and views have no list here.
            if (Settings.ShowUncommentedScripts)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsProcedureListing,
                    "VED_UncommentedProcedures", "Uncommented Procedures", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsFunctionListing,
                    "VED_UncommentedFunctions", "Uncommented Functions", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsTriggerListing,
                    "VED_UncommentedTriggers", "Uncommented Triggers", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsSequenceListing,
                    "VED_UncommentedSequences", "Uncommented Sequences", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScriptsTypeListing,
                    "VED_UncommentedTypes", "Uncommented Types", VEDisplayIconType.Window));
            }

            // The large-scripts group lists four kinds: procedures, functions, triggers and
            // sequences. No types listing is produced.
            if (Settings.ShowLargeScripts)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsProcedureListing,
                    "VED_LargeProcedures", "Large Procedures", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsFunctionListing,
                    "VED_LargeFunctions", "Large Functions", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsTriggerListing,
                    "VED_LargeTriggers", "Large Triggers", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.LargeScriptsSequenceListing,
                    "VED_LargeSequences", "Large Sequences", VEDisplayIconType.Window));
            }

            // The empty-method group covers procedures, functions and triggers only.
            if (Settings.ShowEmptyMethods)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyProcedureListing,
                    "VED_EmptyProcedures", "Empty Procedures", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyFunctionListing,
                    "VED_EmptyFunctions", "Empty Functions", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.EmptyTriggerListing,
                    "VED_EmptyTriggers", "Empty Triggers", VEDisplayIconType.Window));
            }

            // Unused-variable findings are listed per procedure, function and trigger, each under
            // a heading of the form "Kind / Unused Variables".
            if (Settings.ShowUnusedVariables)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesProceduresListing,
                    "VED_ProceduresUnusedVariables", "Procedures / Unused Variables", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesFunctionsListing,
                    "VED_FunctionsUnusedVariables", "Functions / Unused Variables", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariablesTriggersListing,
                    "VED_TriggersUnusedVariables", "Triggers / Unused Variables", VEDisplayIconType.Window));
            }

            // Naming-convention findings read the Unnamed* lists and appear under headings of the
            // form "Naming Conventions / Kind".
            if (Settings.ShowNamingConventions)
            {
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedProcedureListing,
                    "VED_NamingConventionsProcedures", "Naming conventions / Procedures", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedFunctionListing,
                    "VED_NamingConventionsFunctions", "Naming Conventions / Functions", VEDisplayIconType.Window));
                strBuild.Append(creator.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedTriggerListing,
                    "VED_NamingConventionsTriggers", "Naming Conventions / Triggers", VEDisplayIconType.Window));
            }

            strBuild.Append(creator.EndHtmlPage(false));
        }
        // Runs only after the using block has disposed the creator, so the stream gets the
        // finished page in a single Write. If any creator call throws, nothing is written.
        htmlPage.Write(strBuild.ToString());
    }
}
