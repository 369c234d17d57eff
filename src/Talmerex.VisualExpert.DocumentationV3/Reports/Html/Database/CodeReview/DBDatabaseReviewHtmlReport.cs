/*
 * Renders the database-level review page as HTML. After SetData stores the DBDatabaseReviewData,
 * Generate builds the page start, the database title and icon, a clearfix, a listing of the
 * schemas and the page end in memory. It then writes the page to the stream in one call.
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
    internal class DBDatabaseReviewHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            return new DBDatabaseReviewHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.DBDatabaseReviewReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.DBDatabaseReviewData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException unless the template is DBDatabaseReviewData. Generate
            // relies on DataReport being set here.
            DataReport = (DBDatabaseReviewData) data;

        }

        DBDatabaseReviewData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The setting passed in is neither stored nor read, so what this page shows comes only
        /// from the data template.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            
        }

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
                // Apart from the title, the schema listing is the only section on this page.
                str.Append(vhc.CreateVeItemListing(DataReport.SchemaListing, "VED_Schemas", "Schemas", false));
                str.Append(vhc.EndHtmlPage());
            }
            htmlPage.Write(str.ToString());

        }
    }
}
