/*
 * Renders the code inspection page as HTML. Once SetData has stored the node and the
 * VECodeInspectionData, Generate uses a VECommonHtmlCreator to build the whole page in memory:
 * page start, a title with the item's name and icon, a clearfix, the dashboard built from the rule
 * root, and page end. It then writes the page to the stream in one call. Clone returns a fresh
 * instance that has no data, so each copy needs its own SetData.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.CodeInspection
{
    internal class VECodeInspectionHtmlReport : VEHtmlReportBase, VEIReport
    {
        public override VEIReport Clone()
        {
            return new VECodeInspectionHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.VECodeInspectionReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.VECodeInspectionData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // The cast throws InvalidCastException for any other template type. Generate reads
            // DataReport without a null check, so this call must come first.
            DataReport = (VECodeInspectionData)data;
        }

        private VECodeInspectionData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var str = new StringBuilder();
            using (var vhc = new VECommonHtmlCreator(docExporter))
            {
                str.Append(vhc.StartHtmlPage());
                str.Append(vhc.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
                str.Append(vhc.AddClearfix());
                   
                str.Append(vhc.CreateCodeInspectionDashboard(DataReport.CodeRulesRoot));
                
                str.Append(vhc.EndHtmlPage());
            }
            // The write happens only after the creator is disposed, so a failure while building
            // leaves the stream untouched by this method.
            htmlPage.Write(str.ToString());
        }
    }
}
