/*
 * Renders the HTML detail page for a PowerBuilder control. The report gets its PBControlData
 * through SetData and its PBControlSetting through SetSetting, and Generate then assembles the
 * page with VECommonHtmlCreator and writes it to the given stream. Both setters must run before
 * Generate, since Generate reads DataReport and Settings without null checks. The title, the
 * ancestor hierarchy and the instance variables and constants are always present. The events
 * listing is added only when the nested event settings ask for it.
 */
using System.IO;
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
    internal class PBControlDetailsHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        /// <summary>
        /// Returns a fresh instance with no data or settings, so the copy needs SetData and
        /// SetSetting again before it can generate.
        /// </summary>
        public override VEIReport Clone()
        {
            return new PBControlDetailsHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBControlReport;}
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBControlData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // The cast throws if the template is not a PBControlData; DataReport is the only data
            // Generate reads.
            DataReport = (PBControlData)data;
        }

        private PBControlData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The cast throws for any other setting type, so the caller must pass the object that
            // matches SettingId.PB_ControlDetails.
            Settings = (PBControlSetting)dd;
        }

        internal PBControlSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.PB_ControlDetails; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());
                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                htmlCode.Append(htmlCreator.CreateAncestorHierarchy(DataReport.AncestorHierarchy));
                htmlCode.Append(htmlCreator.CreateVariablesAndConstants(DataReport.InstanceAttributes));

                if (Settings.EventSettings.EventsRequired)
                    htmlCode.Append(htmlCreator.CreateEventsListing(DataReport.Events));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            // The stream is written only after the creator has been disposed, and it receives the
            // whole page in a single write.
            htmlPage.Write(htmlCode.ToString());     
        }
    }
}
