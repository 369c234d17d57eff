/*
 * Renders the HTML page that describes a PL/SQL package. SetData stores the package data and
 * SetSetting stores the PlSqlPackageSetting options. Generate then emits the page start, a title
 * that includes the item's location containers, one section per enabled option in a fixed order,
 * and the page end. Procedures, functions and types go through the generic item listing, while
 * cursors, variables and constants, references and impact analysis each use their own creator
 * method.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PLSQL;

internal class PlSqlPackageHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
{
    /// <summary>
    /// Returns an empty instance. SetData and SetSetting must be called on it before Generate,
    /// which reads both without null checks.
    /// </summary>
    public override VEIReport Clone()
    {
        return new PlSqlPackageHtmlReport();
    }
    public override VEReportType ReportTypeId => VEReportType.PlsqlPackageReport;
    public override VEDataTemplateType DataTemplateId => VEDataTemplateType.PlSqlPackageData;

    public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
    {
        base.SetData(node, data);
        DataReport = (PlSqlPackageData)data;
    }

    private PlSqlPackageData DataReport { get; set; }

    public override void Dispose() => base.Dispose();

    /// <summary>
    /// Throws InvalidCastException for any settings object other than PlSqlPackageSetting.
    /// </summary>
    public void SetSetting(VEDocumentationSettingBase dd) => Settings = (PlSqlPackageSetting)dd;
    
    internal PlSqlPackageSetting Settings { get; set; }

    public SettingId SettingId => SettingId.PlSqlPackage;

    /// <summary>
    /// Collects the whole page in a StringBuilder and writes it once, after the creator is
    /// disposed. A false flag drops its section entirely, so with every flag false the page holds
    /// only the start, title, clearfix and end.
    /// </summary>
    internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
    {
        var strBuild = new StringBuilder();
        using (var creator = new VECommonHtmlCreator(docExporter))
        {
            strBuild.Append(creator.StartHtmlPage());
            strBuild.Append(creator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
            strBuild.Append(creator.AddClearfix());

            // Procedures, functions and types share CreateVeItemListing; only the list, the
            // element id and the heading differ between the three calls.
            if (Settings.ShowProcedures)
            {
                strBuild.Append(creator.CreateVeItemListing(DataReport.Procedurelist, "VED_Procedure", "Procedures", false));
            }
            if (Settings.ShowFunctions)
            {
                strBuild.Append(creator.CreateVeItemListing(DataReport.Functionlist, "VED_Functions", "Functions", false));
            }
            if (Settings.ShowTypes)
            {
                strBuild.Append(creator.CreateVeItemListing(DataReport.Typelist, "VED_Types", "Types", false));
            }

            if (Settings.ShowCursors)
            {
                strBuild.Append(creator.CreateCursorListing(DataReport.Cursors));
            }

            if (Settings.ShowVariableConstants)
            {
                strBuild.Append(creator.CreateVarsConstsWithImpactAnalysis(DataReport.VariableConstants));
            }

            // References and impact analysis also receive the package item itself, alongside their
            // result lists.
            if (Settings.ShowReferences)
            {
                strBuild.Append(creator.CreateDBReferences(DataReport.References, DataReport.VEItem));
            }

            if (Settings.ShowImpactAnalysis)
            {
                strBuild.Append(creator.CreateDBImpactAnalysis(DataReport.ImpactAnalysis, DataReport.VEItem));
            }

            strBuild.Append(creator.EndHtmlPage(false));
        }
        htmlPage.Write(strBuild.ToString());
    }
}
