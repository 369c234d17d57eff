/*
 * Renders an HTML page listing code rules for a document node. SetData casts the template to
 * VECodeRuleList and stores that node's rules in a new one-entry dictionary. Generate reads that
 * entry to write a title and clearfix, then the rule listing, between the page start and end.
 * Calling Generate before SetData fails, because DataReport is still null.
 */
using System.Collections.Generic;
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
    internal class VECodeRuleListingHtmlReport : VEHtmlReportBase
    {
        #region Methods (6)

        // Public Methods (5) 

        public override VEIReport Clone()
        {
            return new VECodeRuleListingHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.VECodeRuleListingReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get
            {
                return VEDataTemplateType.VECodeRuleListData;
            }
        }

        public override void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException if the template is not a VECodeRuleList.
            VECodeRuleList codeRules = (VECodeRuleList)data;
            // A new dictionary on each call drops any earlier node, so Add never meets a duplicate
            // key and exactly one entry remains.
            this.DataReport = new Dictionary<VEDocNode, List<VECodeRuleListingData>>();
            List<VECodeRuleListingData> listCodeRules = codeRules.GetCodeRuleList(node);
            DataReport.Add(node, listCodeRules);
        }

        public Dictionary<VEDocNode, List<VECodeRuleListingData>> DataReport { get; set; }

        // Internal Methods (1) 

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder sbHtmlReportPage = new StringBuilder();

            using (VECommonHtmlCreator htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                sbHtmlReportPage.Append(htmlCreator.StartHtmlPage());

                // After SetData the count is always 1. An empty dictionary, which only the public
                // setter can produce, yields a page with just its start and end.
                if (DataReport.Count > 0)
                {
                    // The single entry is the node given to SetData; its name and icon form the
                    // page title.
                    VEDocNode node = DataReport.FirstOrDefault().Key;
                    List<VECodeRuleListingData> codeRulefilters = DataReport.FirstOrDefault().Value;
                    sbHtmlReportPage.Append(htmlCreator.CreatePageTitle(node.Name, node.DisplayIcon, null));
                    sbHtmlReportPage.Append(htmlCreator.AddClearfix());
                    // The rule list is passed as returned by GetCodeRuleList.
                    sbHtmlReportPage.Append(htmlCreator.CreateCodeRuleListing(codeRulefilters));
                }

                sbHtmlReportPage.Append(htmlCreator.EndHtmlPage(false));
            }

            htmlPage.Write(sbHtmlReportPage.ToString());
        }


        #endregion Methods 
    }
}
