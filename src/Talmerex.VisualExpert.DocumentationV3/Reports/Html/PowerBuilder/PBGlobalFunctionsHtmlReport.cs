/*
 * Renders the HTML page for a PowerBuilder global function from a PBGlobalFunctionsData template
 * set through SetData, which must run before Generate. The page is fixed: the title, then an
 * impact analysis built from the methods that reference the item, with no optional sections. It
 * shares CreateGlobalVarFuncImpactAnalysis with the global variables report and passes the item's
 * display icon along with the list.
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
    internal class PBGlobalFunctionsHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // Returns an empty instance; its data must be set again before it can generate.
            return new PBGlobalFunctionsHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBGlobalFunctions; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBGlobalFunctionsData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBGlobalFunctionsData)data;
        }

        private PBGlobalFunctionsData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Takes the setting but stores nothing, so no flag affects this page and Generate reads no
        /// settings.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
        }

        public SettingId SettingId
        {
            get { return SettingId.PB_GlobalFunctions; }
        }



        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());

                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                // The display icon is used twice, in the title and again in the impact analysis
                // call.
                htmlCode.Append(htmlCreator.CreateGlobalVarFuncImpactAnalysis(DataReport.MethodsReferencing, DataReport.VEItem.DisplayIcon));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
