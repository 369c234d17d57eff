/*
 * Renders one node's item listing as an HTML page. SetData fetches the node's items from the
 * VEItemList template, records how many there are on the node, and keeps them in a single-entry
 * dictionary. Generate uses the first entry in that dictionary to write the title and the listing.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.DocumentationV3.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html
{
    class VEItemListingHtmlReport : VEHtmlReportBase
    {
        public override Model.VEIReport Clone()
        {
            return new VEItemListingHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.VEItemListing; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.VEItemListData; }
        }

        /// <summary>
        /// Every call replaces the dictionary with a new one, so only the latest node and its
        /// listings are kept. The cast throws if the data is not a VEItemList.
        /// </summary>
        public override void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            VEItemList datareport = (VEItemList)data;
            DataReport = new Dictionary<VEDocNode, List<VEItemListing>>();
            var itemListings= datareport.GetDatas(node);
            DataReport.Add(node, itemListings);
            // The count is taken straight from the fetched list, so a node with three listings is
            // passed 3 here.
            node.AddItemCount(itemListings.Count);
        }

        public Dictionary<VEDocNode, List<VEItemListing>> DataReport { get; set; }


        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder reportBuilder = new StringBuilder();

            using (VECommonHtmlCreator htmlcreator = new VECommonHtmlCreator(docExporter))
            {

                reportBuilder.Append(htmlcreator.StartHtmlPage());


                // An empty dictionary still produces a valid, closed HTML page with no title and
                // no listing. After SetData the dictionary holds exactly one entry, so
                // FirstOrDefault returns that node.
                if (DataReport.Count > 0)
                {
                    var node = DataReport.FirstOrDefault().Key;
                    var itemListings = DataReport.FirstOrDefault().Value;
                    reportBuilder.Append(htmlcreator.CreatePageTitle(node.Name, node.DisplayIcon));
                    reportBuilder.Append(htmlcreator.AddClearfix());

                    reportBuilder.Append(htmlcreator.CreateVeItemListing(itemListings));
                }

                reportBuilder.Append(htmlcreator.EndHtmlPage(false));
            }

            htmlPage.Write(reportBuilder.ToString());
        }
    }
}
