/*
 * Renders a dashboard HTML page for one documentation node. SetData stores the node and its
 * dashboard data. Generate then builds the entire page in memory with a VECommonHtmlCreator and
 * writes it to the output stream in a single call.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.IO;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html
{
    class VECodeReviewDashboardReport:VEHtmlReportBase
    {
        public override Model.VEIReport Clone()
        {
            return new VECodeReviewDashboardReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.VECodeReviewDashboard; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.VECodeReviewDashboardData; }
        }


        /// <summary>
        /// The cast throws InvalidCastException if the template is not a VECodeReviewDashboardData.
        /// Generate reads Node and DataReport, so this method must be called first.
        /// </summary>
        public override void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node,data);
            Node = node;
            DataReport = (VECodeReviewDashboardData)data;
        }

        public VEDocNode Node { get; set; }

        public VECodeReviewDashboardData DataReport { get; set; }

        /// <summary>
        /// The page is built as a start block, a title from the node's name and icon, a clearfix
        /// and an optional listing, then closed. Nothing is written to htmlPage until the creator
        /// has been disposed.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder reportBuilder = new StringBuilder();

            using (VECommonHtmlCreator htmlcreator = new VECommonHtmlCreator(docExporter))
            {

                reportBuilder.Append(htmlcreator.StartHtmlPage());

                reportBuilder.Append(htmlcreator.CreatePageTitle(Node.Name, Node.DisplayIcon));
                reportBuilder.Append(htmlcreator.AddClearfix());
                
                var items = DataReport.GetDashboardItems(Node,Node.DisplayIcon);
                // When GetDashboardItems returns null, the page still gets a title and is closed
                // properly, but it has no listing.
                if (items != null)
                {
                    reportBuilder.Append(htmlcreator.CreateComponentDashboardListing(items));
                }
                
                reportBuilder.Append(htmlcreator.EndHtmlPage(false));
            }

            // Writing once at the end means an exception during building leaves the stream
            // untouched, with no half-written page.
            htmlPage.Write(reportBuilder.ToString());
        }
    }
}
