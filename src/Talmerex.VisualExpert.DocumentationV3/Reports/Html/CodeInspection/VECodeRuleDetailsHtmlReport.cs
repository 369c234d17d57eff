/*
 * Renders one HTML page describing a single code rule. SetData must run first: it casts the data
 * to VECodeRuleDetailsData, and Generate reads it to build the title, description and issue list.
 * The page is assembled in a StringBuilder and written to the stream in one call.
 */
using System.Linq;
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.CodeInspection
{
    internal class VECodeRuleDetailsHtmlReport : VEHtmlReportBase
    {
        #region Methods (6) 

        // Public Methods (5) 

        public override VEIReport Clone()
        {
            // The clone is a new, empty report; DataReport is not copied, so SetData must be
            // called on it again.
            return new VECodeRuleDetailsHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.VECodeRuleDetailsReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get
            {
                return VEDataTemplateType.VECodeRuleDetailsData;
            }
        }

        public override void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException if the template is not a VECodeRuleDetailsData.
            this.DataReport = (VECodeRuleDetailsData)data;
        }

        public VECodeRuleDetailsData DataReport { get; set; }

        // Internal Methods (1) 

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder sbHtmlReportPage = new StringBuilder();

            using (VECommonHtmlCreator htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                sbHtmlReportPage.Append(htmlCreator.StartHtmlPage());
                sbHtmlReportPage.Append(htmlCreator.CreateCodeRuleTitle(this.DataReport.Name, this.DataReport.VEItem, this.DataReport.Category, this.DataReport.Severity));
                // The description is appended as-is, so it is inserted into the page as markup.
                sbHtmlReportPage.Append(this.DataReport.HtmlDescription);
                // Issues Found serves as both the label and the heading text of the listing.
                sbHtmlReportPage.Append(htmlCreator.CreateVeItemListing(this.DataReport.IssuesFound, "Issues Found", "Issues Found", true));
                sbHtmlReportPage.Append(htmlCreator.EndHtmlPage(false));
            }

            // Written after the creator is disposed; the page text is already held in the builder.
            htmlPage.Write(sbHtmlReportPage.ToString());
        }
        #endregion Methods 
    }
}
