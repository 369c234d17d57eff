/*
 * Renders a database column review page as HTML. SetData supplies the DBColumnReviewData, and
 * SetSetting supplies a DBTableReviewSetting, the type that matches the DBTableReview id reported
 * by SettingId. Generate then assembles the title, the impact analysis and, when there are any,
 * the unused indexes into one string, and writes that string to the stream at the end.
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
    internal class DBColumnReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            return new DBColumnReviewHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.DBColumnReviewReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.DBColumnReviewData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException if the template is not DBColumnReviewData. Generate
            // dereferences DataReport, so this must run first.
            DataReport = (DBColumnReviewData)data;

        }

        DBColumnReviewData DataReport { get; set; }


        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The cast throws for any setting object other than DBTableReviewSetting.
            Settings = (DBTableReviewSetting)dd;

        }

        internal DBTableReviewSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.DBTableReview; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var str = new StringBuilder();
           
            using (var vhc = new VECommonHtmlCreator(docExporter))
            {
                str.Append(vhc.StartHtmlPage());
                str.Append(vhc.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
                str.Append(vhc.AddClearfix());
                str.Append(vhc.CreateDBImpactAnalysis(DataReport.ImpactAnalysis, DataReport.VEItem));
      
                // The whole section, heading included, is left out when the list is empty; a null
                // list would throw at Count.
                if (DataReport.UnusedIndex.Count > 0)
                    str.Append(vhc.CreateIndexListing(DataReport.UnusedIndex, "VED_UnusedIndexes", "Unused Indexes"));
                
                str.Append(vhc.EndHtmlPage());
            }
            htmlPage.Write(str.ToString());
        }
    }
}
