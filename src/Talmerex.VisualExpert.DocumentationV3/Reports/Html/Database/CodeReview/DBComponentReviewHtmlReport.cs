/*
 * Renders the review page of one database component as HTML. Generate takes the rule results from
 * DataReport.GetResult() and keeps at most one entry for each of nine display icons. It passes
 * those entries, in a fixed order, to the broken-rule listing, followed by four component listings
 * and the code inspection rules not followed. When GetResult yields null or an empty list, a
 * shorter page is written and Generate returns early. SetData must run before Generate, because
 * every path reads DataReport.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database.CodeReview
{
    internal class DBComponentReviewHtmlReport : VEHtmlReportBase, VEIReport
    {
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // Throws InvalidCastException for any template other than DBComponentReviewData.
            DataReport = (DBComponentReviewData) data;
        }

        DBComponentReviewData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public override VEIReport Clone()
        {
            return new DBComponentReviewHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.DBComponentReviewReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.DBComponentReviewData; }
        }
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            // GetResult is called once here; the null check and every lookup below work on this
            // one list.
            List<VEItemUI> lvi = DataReport.GetResult();
            var sb = new StringBuilder();
            // Null and empty are treated alike. The page still has the title with container
            // location, an empty broken-rule listing and the rules-not-followed listing, but no
            // clearfix and none of the four component listings.
            if (lvi == null || lvi.Count == 0)
            {
                using (var vhc = new VECommonHtmlCreator(docExporter))
                {
                    sb.Append(vhc.StartHtmlPage());
                    sb.Append(vhc.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon,
                                                  DataReport.ItemLocationContainers));
                    sb.Append(vhc.CreateRuleBrokenListing(new List<VEItemUI>()));
                    sb.Append(vhc.CreateCodeInspectionRulesListing(DataReport.CodeRulesNotFollowed));
                    sb.Append(vhc.EndHtmlPage());
                }
                htmlPage.Write(sb.ToString());
                return;
            }

            VEItemUI vituiMissingIndexes = null,
                     vituiUnusedIndex = null,
                     vituiUnusedVariable = null,
                     vituiUnusedGroup = null,
                     vituiNoGroup = null,
                     vituiNoIndex = null,
                     vituiMultipleIndex = null,
                     vituiNoFKIndex = null,
                     vituiNamingConventions = null;

            // FindLast keeps only the last entry for each icon, so duplicates collapse to one. For
            // results [A: UnusedIndex, B: MissingIndex, C: UnusedIndex], the lookups return B for
            // missing indexes and C for unused indexes, and A is dropped. Entries whose icon
            // matches none of the nine lookups never reach the listing.
            vituiMissingIndexes = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.Doc_MissingIndex);
            vituiUnusedIndex = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.Doc_UnusedIndex);
            vituiUnusedVariable = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.Doc_UnusedVariables);
            vituiNamingConventions = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.Doc_NamingConventions);
            vituiUnusedGroup = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.DBCoreRuleCategory);
            vituiNoGroup = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.DBCoreRuleMissingGroupBy);
            vituiNoIndex = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.ViewIsTooCostly);
            vituiMultipleIndex = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.DBCoreRuleMultipleIndex);
            vituiNoFKIndex = lvi.FindLast(X => X.DisplayIcon == VEDisplayIconType.DBCoreRuleNoIndexOnFK);

            // The order of these checks, not the order of the results, sets the order of the
            // broken-rule listing. With B and C from above the list is [B, C], because missing
            // indexes is checked before unused indexes. A lookup that found nothing leaves its
            // variable null and is skipped.
            var rules = new List<VEItemUI>();
            if (vituiUnusedGroup != null)
            {
                rules.Add(vituiUnusedGroup);
            }
            if (vituiNoGroup != null)
            {
                // Missing Group By Statement
                rules.Add(vituiNoGroup);
            }
            if (vituiMissingIndexes != null)
            {
                rules.Add(vituiMissingIndexes);
            }
            if (vituiUnusedIndex != null)
            {
                // Unused Indexes
                rules.Add(vituiUnusedIndex);
            }
            if (vituiNoIndex != null)
            {
                // No index was found
                rules.Add(vituiNoIndex);
            }
            if (vituiMultipleIndex != null)
            {
                rules.Add(vituiMultipleIndex);
            }
            if (vituiNoFKIndex != null)
            {
                // not foreign key index
                rules.Add(vituiNoFKIndex);
            }
            if (vituiNamingConventions != null)
            {
                rules.Add(vituiNamingConventions);
            }

            if (vituiUnusedVariable != null)
            {
                // unused Variable
                rules.Add(vituiUnusedVariable);
            }

            using (var vhc = new VECommonHtmlCreator(docExporter))
            {
                sb.Append(vhc.StartHtmlPage());
                sb.Append(vhc.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                sb.Append(vhc.AddClearfix());
                // This receives only the filtered and reordered list, whereas the early-return
                // path passes an empty list.
                sb.Append(vhc.CreateRuleBrokenListing(rules));

                // These four listings are appended whatever the rules list holds. Each has its own
                // section id and title, and each uses the same icon that found its rule in the
                // lookups above.
                sb.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.MissingIndexColumns, "VED_MissingIndexes", "Missing Indexes", VEDisplayIconType.Doc_MissingIndex));
                sb.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedIndexColumns, "VED_UnusedIndexes", "Unused Indexes", VEDisplayIconType.Doc_UnusedIndex));
                sb.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.UnusedVariable, "VED_UnusedVariables", "Unused Variables", VEDisplayIconType.Doc_UnusedVariables));
                sb.Append(vhc.CreateSchemaComponentsListing(docExporter, DataReport.PLGetIdentifiersNotFollowingNamingConventions, "VED_NamingConventions", "Naming Conventions", VEDisplayIconType.Doc_NamingConventions));
                sb.Append(vhc.CreateCodeInspectionRulesListing(DataReport.CodeRulesNotFollowed));
                sb.Append(vhc.EndHtmlPage());
            }
            htmlPage.Write(sb.ToString());
        }
    }
}
