/*
 * Renders the HTML page for a PowerBuilder function object from a PBFunctionObjectData template
 * and a PBFuncObjSetting. Both must be set through SetData and SetSetting before Generate runs.
 * Generate always builds the title and the general information, and it appends the function
 * listing only when the nested function setting requires it. The page text is held in a
 * StringBuilder and written to the stream in one call at the end.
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
    internal class PBFunctionObjectHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // Returns a fresh instance with no data or settings attached.
            return new PBFunctionObjectHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBFunctionObjectReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBFunctionObjectData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBFunctionObjectData)data;
        }

        private PBFunctionObjectData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The setting is read through its FunctionSetting member, so the cast must yield a
            // PBFuncObjSetting or it throws.
            Settings = (PBFuncObjSetting)dd;
        }

        internal PBFuncObjSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.PB_FunctionObject; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());

                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                // Only the first general-information entry is rendered; an empty collection passes
                // the default value instead.
                htmlCode.Append(htmlCreator.CreateGeneralInformation(DataReport.GeneralInformation.FirstOrDefault()));

                // This flag sits one level down, in FunctionSetting, unlike the flat flags of the
                // function and event reports.
                if (Settings.FunctionSetting.FunctionsRequired)
                    htmlCode.Append(htmlCreator.CreateFunctionsListing(DataReport.Function));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
