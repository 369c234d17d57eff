/*
 * Reports PL/SQL procedure definitions and functions that share their type and name with another
 * global declaration and have the same list of parameter data types. Process scans all non-null
 * global declarations once, guarded by IsAlreadyProcessed until Reset. For each candidate,
 * IsSimilarItems gathers same-named, same-typed declarations with a different HierarchyId and
 * compares their ParserVariable children. The test is symmetric, so both members of a matching
 * pair are reported, each when its own turn comes.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule194 : VECodeRule
    {
        /// <summary>
        /// Set after the first scan so that repeated Process calls add no duplicate matches; Reset
        /// clears it.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public VEPLSQLRule194()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 2; 
        }
    
        public VEPLSQLRule194(VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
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

        public override string Description
        {
            get
            {
                return "Similar Items";
            }
        }

        public override void Process(VERuleData data)
        {
            if (IsAlreadyProcessed)
            {
                return;
            }

            FindSimilarItems(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
            IsAlreadyProcessed = true;
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        private void FindSimilarItems(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (var item in ((SqlServerParserGlobalData)data).GlobalDeclarations)
            {
                if (item.Value != null)
                {
                    IsSimilarItems(item.Value, failResults, data);
                }
            }
        }

        private void IsSimilarItems(VESqlServerItem urItem, List<SearchMatch> failResults, PlSqlParserGlobalData data)
        {
            if (urItem.SourceCodeExtractedId != -1 && IsValidItemType(urItem.Type))
            {
                bool isSimilar = false;
                // The query is lazy, so it runs again for Count() and again for the loop. It
                // excludes the item itself by HierarchyId, so a declaration with a unique name
                // finds nothing.
                var similarItems = ((SqlServerParserGlobalData)data)
                                        .GlobalDeclarations
                                        .Where(x => x.Value != null
                                        && x.Value.Type == urItem.Type
                                        && x.Value.Name == urItem.Name
                                        && x.Value.HierarchyId != urItem.HierarchyId);

                if (similarItems != null && similarItems.Count() > 0)
                {
                    // Parameters are taken to be the ParserVariable children, in the order
                    // Children enumerates them, so the comparison is by position.
                    var urItemInputParameters = urItem.Children.Where(X => X.Value.Type == VEItemType.ParserVariable).ToList();

                    foreach (var item in similarItems)
                    {
                        var itemInputParameters = item.Value.Children.Where(X => X.Value.Type == VEItemType.ParserVariable).ToList();
                        // Overloads with different parameter counts are not similar. With equal
                        // counts, the DataType attribute values are compared position by position:
                        // f(a NUMBER, b VARCHAR2) matches another f(x NUMBER, y VARCHAR2), while
                        // f(a NUMBER) against f(a DATE) stops at position 0. Two items with no
                        // parameters at all count as similar.
                        if (urItemInputParameters.Count() == itemInputParameters.Count())
                        {
                            bool isTheSame = true;
                            for (int i = 0; i < urItemInputParameters.Count(); i++)
                            {                               
                                if (urItemInputParameters[i].Value.GetAttributeValue(VEAttributeType.DataType) != itemInputParameters[i].Value.GetAttributeValue(VEAttributeType.DataType))
                                {
                                    isTheSame = false;
                                    break;
                                }
                            }
                            // A match with any one candidate is enough; the loop keeps going, but
                            // the outcome cannot change once isSimilar is set.
                            if (isTheSame)
                            {
                                isSimilar = true;
                            }
                        }
                    }
                }

                if (isSimilar)
                {
                    var result = new SearchMatch(VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }
        }


        /// <summary>
        /// Only procedure definitions and functions are compared; packages and triggers are not.
        /// </summary>
        private bool IsValidItemType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.ProcedureDef:
                case VEItemType.Function:                
                    return true;
            }

            return false;
        }
    }
}
