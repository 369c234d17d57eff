/*
 * Renders the HTML page for a PowerBuilder global variable from a PBGlobalVariablesData template
 * supplied by SetData, which Generate depends on. The page has no optional sections: it holds the
 * title and an impact analysis of the methods that reference the variable. Its Generate body
 * matches the global functions report except for the template type, so a change to one layout may
 * need the same change in the other.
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
    internal class PBGlobalVariablesHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // The clone starts with no data attached.
            return new PBGlobalVariablesHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBGlobalVariables; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBGlobalVariablesData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBGlobalVariablesData)data;
        }

        private PBGlobalVariablesData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The setting is accepted and discarded; this page has nothing to switch on or off.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
        }

        public SettingId SettingId
        {
            get { return SettingId.PB_GlobalVars; }
        }


        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());
                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                // This is the same call the global functions report makes, fed with this
                // template's referencing methods and the item's icon.
                htmlCode.Append(htmlCreator.CreateGlobalVarFuncImpactAnalysis(DataReport.MethodsReferencing, DataReport.VEItem.DisplayIcon));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
