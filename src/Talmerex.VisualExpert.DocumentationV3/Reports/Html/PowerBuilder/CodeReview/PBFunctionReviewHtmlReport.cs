/*
 * Builds the HTML review page for one PowerBuilder function from the PBFunctionReviewData passed
 * to SetData, which must run before Generate because Generate reads that data directly. The page
 * holds the title, a clearfix, the function's source code marked as lang-pb, and the list of
 * code-inspection rules not followed, assembled in a StringBuilder and written to the stream once.
 */
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview
{
    class PBFunctionReviewHtmlReport : VEHtmlReportBase, VEIReport
    {
        #region Properties

        public virtual void SetData(Engine.API.Common.VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);

            // Data of any other template type makes this cast throw InvalidCastException.
            this.DataReport = (PBFunctionReviewData)data;
        }

        private PBFunctionReviewData DataReport
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Creates the clone.
        /// </summary>
        /// <returns>A newly created <see cref="VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview.PBFunctionReviewHtmlReport"/>.</returns>
        public override VEIReport Clone()
        {
            // The clone carries no data; SetData has to be called on it before Generate.
            return new PBFunctionReviewHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override VisualExpert.Common.Model.VEReportType ReportTypeId
        {
            get { return VisualExpert.Common.Model.VEReportType.PBFunctionReviewReport; }
        }

        public override VisualExpert.Common.Model.VEDataTemplateType DataTemplateId
        {
            // Pairs this report with the PBFunctionReviewData template that SetData casts to.
            get { return VisualExpert.Common.Model.VEDataTemplateType.PBFunctionReviewData; }
        }

        /// <summary>
        /// Generate html pages into HTML folder of XmlExtractionResult.
        /// </summary>
        /// <param name="htmlPage">The html page being generated.</param>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder sb = new StringBuilder();

            using (VECommonHtmlCreator vecrea = new VECommonHtmlCreator(docExporter))
            {
                sb.Append(vecrea.StartHtmlPage());

                sb.Append(vecrea.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon, this.DataReport.ItemLocationContainers));

                sb.Append(vecrea.AddClearfix());

                // The lang-pb argument is passed as the language tag for the source block.
                sb.Append(vecrea.CreateSourceCode(this.DataReport.SourceCode, "lang-pb"));

                sb.Append(vecrea.CreateCodeInspectionRulesListing(DataReport.CodeRulesNotFollowed));

                sb.Append(vecrea.EndHtmlPage(false));
            }

            // Nothing reaches the stream until the whole page is built, so an exception above
            // leaves the page unwritten.
            htmlPage.Write(sb.ToString());
        }

        #endregion
    }
}
