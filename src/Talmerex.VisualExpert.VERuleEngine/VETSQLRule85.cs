/*
 * Flags stored procedures and functions when another declaration with the same type and name, but
 * a different HierarchyId, has column children that match in count and data types. Process walks
 * every global declaration of the SQL Server parser data. For each candidate, IsSimilarItems
 * compares it against all other declarations and adds one SearchMatch at the candidate's own
 * position. Because the comparison is made from each side, both members of a matching pair are
 * reported. IsAlreadyProcessed stops this project-wide scan from repeating until Reset clears it.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule85 : VECodeRule
    {
        /// <summary>
        /// Set after the first Process call. Later calls return at once until Reset, since one scan
        /// already covers all global declarations.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Similar Items"; }
        }

        public VETSQLRule85()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            this.TechDebt = 1;
        }

        public VETSQLRule85(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            if (this.IsAlreadyProcessed)
                return;

            this.FindSimilarItems(data.GlobalData as SqlServerParserGlobalData, data.FailResults);
            this.IsAlreadyProcessed = true;
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        private void FindSimilarItems(SqlServerParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (var urItem in data.GlobalDeclarations)
            {
                if (urItem.Value != null)
                {
                    this.IsSimilarItems(urItem.Value, failResults, data);
                }
            }
        }

        private void IsSimilarItems(VESqlServerItem urItem, List<SearchMatch> failResults, SqlServerParserGlobalData data)
        {
            // Skips items whose SourceCodeExtractedId is -1, and compares only procedures and
            // functions.
            if (urItem.SourceCodeExtractedId != -1 && this.IsValidItemType(urItem.Type))
            {
                bool hasSimilarItem = false;
                // Candidates must differ in HierarchyId, so an item never matches itself. The name
                // test uses ==, which makes it an ordinal, case-sensitive comparison.
                var codeItems = from x in data.GlobalDeclarations
                                where x.Value != null && x.Value.Type == urItem.Type && x.Value.Name == urItem.Name && x.Value.HierarchyId != urItem.HierarchyId
                                select x;

                if (codeItems != null && codeItems.Count() > 0)
                {
                    // Only TS_Column children take part. They are compared position by position in
                    // the order the Children collection yields them.
                    var itemFields = urItem.Children.Where(X => X.Value.Type == VEItemType.TS_Column).ToList();

                    foreach (var codeItem in codeItems)
                    {
                        var otherFields = codeItem.Value.Children.Where(X => X.Value.Type == VEItemType.TS_Column).ToList();

                        // Example: columns (int, varchar) match (int, varchar), but not (varchar,
                        // int) and not (int), which fails the count check.
                        if (itemFields.Count() == otherFields.Count())
                        {
                            var sameFieldTypes = true;

                            for (int i = 0; i < itemFields.Count(); i++)
                            {
                                // Data types are compared with != on the values returned by
                                // GetAttributeValue. The first difference ends the comparison with
                                // this candidate.
                                if (itemFields[i].Value.GetAttributeValue(VEAttributeType.TS_DATA_TYPE) != otherFields[i].Value.GetAttributeValue(VEAttributeType.TS_DATA_TYPE))
                                {
                                    sameFieldTypes = false;
                                    break;
                                }
                            }

                            if (sameFieldTypes)
                            {
                                hasSimilarItem = true;
                            }
                        }
                    }
                }

                // Adds one match per item, however many similar declarations were found for it.
                if (hasSimilarItem)
                {
                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }

        private bool IsValidItemType(VEItemType type)
        {
            if (type == VEItemType.TS_Procedure || type == VEItemType.TS_Function)
            {
                return true;
            }

            return false;
        }
    }
}
