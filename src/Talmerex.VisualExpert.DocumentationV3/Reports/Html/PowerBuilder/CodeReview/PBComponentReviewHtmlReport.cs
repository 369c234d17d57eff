/*
 * Builds the HTML code-review page for one PowerBuilder component from the PBComponentReviewData
 * handed to SetData. SetData has to run before Generate, because Generate reads that data without
 * checks. Generate takes the flagged items from the data's GetResult list. When there are none, it
 * writes a short page with the title, an empty rule-broken listing and the code-inspection rules.
 * Otherwise it keeps at most one item per display icon, lists those as broken rules in a fixed
 * order, and adds four listings built from the data's own script, method and control collections.
 * All markup is collected in a StringBuilder and written to the page stream in one call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview
{
    class PBComponentReviewHtmlReport : VEHtmlReportBase, VEIReport
    {
        #region Properties

        /// <summary>
        /// Calls the base first, then keeps a typed reference for Generate; data of any other
        /// template type makes the cast throw InvalidCastException.
        /// </summary>
        public virtual void SetData(Engine.API.Common.VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);

            this.DataReport = (PBComponentReviewData)data;
        }

        private PBComponentReviewData DataReport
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
        /// <returns>A newly created <see cref="VisualExpert.DocumentationV3.Reports.Html.PowerBuilder.CodeReview.PBComponentReviewHtmlReport"/>.</returns>
        public override VEIReport Clone()
        {
            // The new instance holds no data, so SetData has to be called on it before Generate.
            return new PBComponentReviewHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override VEReportType ReportTypeId
        {
            // Together with DataTemplateId this pairs the report with the PBComponentReviewData
            // template that SetData casts to.
            get { return VEReportType.PBComponentReviewReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBComponentReviewData; }
        }

        /// <summary>
        /// Generate html pages into HTML folder of XmlExtractionResult.
        /// </summary>
        /// <param name="htmlPage">The html page being generated.</param>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            // A null list and an empty list take the same branch below.
            List<VEItemUI> fullList = DataReport.GetResult();
            StringBuilder sb = new StringBuilder();

            if (fullList == null || fullList.Count == 0)
            {
                using (VECommonHtmlCreator vecrea = new VECommonHtmlCreator(docExporter))
                {
                    sb.Append(vecrea.StartHtmlPage());

                    sb.Append(vecrea.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon, this.DataReport.ItemLocationContainers));

                    // An empty list is passed so the rule-broken section still appears with no
                    // entries; this branch also adds no clearfix.
                    sb.Append(vecrea.CreateRuleBrokenListing(new List<VEItemUI>()));

                    sb.Append(vecrea.CreateCodeInspectionRulesListing(DataReport.CodeRulesNotFollowed));

                    sb.Append(vecrea.EndHtmlPage(false));
                }

                htmlPage.Write(sb.ToString());
            }
            else
            {
                VEItemUI largeScripts = null; // display icon : 50002
                VEItemUI uncommentedScripts = null; // display icon : 50003
                VEItemUI unnamedControls = null; // display icon : 50004
                VEItemUI controls = null; // display icon : 50000
                VEItemUI methods = null; // display icon : 50008
                VEItemUI codeRules = null; // display icon : 50001

                // Each lookup keeps only the last item carrying the given icon, or null when none
                // does; for example, with Doc_LargeScript items at positions 1 and 4, largeScripts
                // gets the one at position 4.
                controls = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_UnusedComponent));
                codeRules = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_DuplicateComponent));
                largeScripts = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_LargeScript));
                uncommentedScripts = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_UncommentedScript));
                methods = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_EmptyMethod));
                unnamedControls = fullList.FindLast(X => (X.DisplayIcon == VEDisplayIconType.Doc_NamingConventions));

                // The order of the checks below, not the order in fullList, sets the order of the
                // broken-rule entries; the list holds at most six items and skips every icon that
                // had no match.
                List<VEItemUI> brokenList = new List<VEItemUI>();

                if (controls != null)
                {
                    brokenList.Add(controls);
                }
                if (codeRules != null)
                {
                    brokenList.Add(codeRules);
                }
                if(largeScripts != null)
                {
                    brokenList.Add(largeScripts);
                }
                if (uncommentedScripts != null)
                {
                    brokenList.Add(uncommentedScripts);
                }
                if (methods != null)
                {
                    brokenList.Add(methods);
                }
                if (unnamedControls != null)
                {
                    brokenList.Add(unnamedControls);
                }

                using (VECommonHtmlCreator vecrea = new VECommonHtmlCreator(docExporter))
                {
                    sb.Append(vecrea.StartHtmlPage());

                    sb.Append(vecrea.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon, this.DataReport.ItemLocationContainers));

                    sb.Append(vecrea.AddClearfix());

                    sb.Append(vecrea.CreateRuleBrokenListing(brokenList));

                    // These listings read DataReport's own collections rather than fullList, so
                    // they are added whatever brokenList holds.
                    sb.Append(vecrea.CreateSchemaComponentsListing(docExporter, DataReport.LargeScripts, "VED_LargeScripts", "Large Scripts", VEDisplayIconType.Doc_LargeScript));

                    sb.Append(vecrea.CreateSchemaComponentsListing(docExporter, DataReport.UncommentedScripts, "VED_UncommentedScripts", "Uncommented Scripts", VEDisplayIconType.Doc_UncommentedScript));

                    sb.Append(vecrea.CreateSchemaComponentsListing(docExporter, DataReport.EmptyMethods, "VED_EmptyMethods", "Empty Methods", VEDisplayIconType.Doc_EmptyMethod));

                    sb.Append(vecrea.CreateSchemaComponentsListing(docExporter, DataReport.UnnamedControls, "VED_NamingConventions", "Naming Conventions", VEDisplayIconType.Doc_NamingConventions));

                    // The code-inspection rules close the page in both branches.
                    sb.Append(vecrea.CreateCodeInspectionRulesListing(DataReport.CodeRulesNotFollowed));

                    sb.Append(vecrea.EndHtmlPage(false));
                }

                htmlPage.Write(sb.ToString());
            }
        }

        #endregion
    }
}
