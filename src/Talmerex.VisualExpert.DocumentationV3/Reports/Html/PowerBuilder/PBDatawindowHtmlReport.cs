/*
 * Renders the HTML page for a PowerBuilder DataWindow from a PBDataWindowData template and a
 * PBDatawindowSetting. SetData and SetSetting must supply both before Generate runs. Generate
 * collects every section in a StringBuilder through VECommonHtmlCreator and writes the finished
 * text to the stream once. The title and general information always appear. Datasource details,
 * DataWindow details and source code each depend on their own setting flag and come in that order.
 */
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    internal class PBDatawindowHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // The new instance carries no data or settings; SetData and SetSetting must be called
            // on it again.
            return new PBDatawindowHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBDataWindowReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBDataWindowData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBDataWindowData)data;
        }

        private PBDataWindowData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The cast throws if the setting object is not a PBDatawindowSetting, so the caller
            // has to pass the setting that matches SettingId.PB_Datawindow.
            Settings = (PBDatawindowSetting)dd;
        }

        internal PBDatawindowSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.PB_Datawindow; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());
                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon,
                                                            DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                // Only the first general-information entry is shown; if the collection is empty,
                // FirstOrDefault passes the default value on to CreateGeneralInformation.
                htmlCode.Append(
                    htmlCreator.CreateGeneralInformation(
                        DataReport.GeneralInformation.FirstOrDefault()));

                if (Settings.DatasourceDetails)
                    htmlCode.Append(
                        htmlCreator.CreateDatasourceDetails(DataReport.DataSourceDetails));

                if (Settings.DatawindowDetails)
                    htmlCode.Append(
                        htmlCreator.CreateDatawindowDetails(DataReport.DataWindowDetails));

                // With all three flags off, the page holds just the title and the general
                // information.
                if (Settings.SourceCode)
                    htmlCode.Append(htmlCreator.CreateSourceCode(DataReport.SourceCode, "lang-pb"));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
