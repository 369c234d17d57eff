/*
 * Reports PL/SQL services, triggers, procedure definitions, packages and functions that carry no
 * comment anywhere in their item tree. Process walks every non-null global declaration,
 * IsUncommentedScripts filters by type and source id, and CheckCommentExists searches the item and
 * its descendants for a Comment attribute. Each pass covers all declarations regardless of source,
 * so IsAlreadyProcessed stops later calls from adding the same matches again until Reset clears
 * it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule192 : VECodeRule
    {
        /// <summary>
        /// Set after the first full scan; while it is true, Process returns without doing any work.
        /// Reset clears it for the next run.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        
        public VEPLSQLRule192()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule192(VERuleType cateotry,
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
                return "Uncommented scripts";
            }
        }

        public override void Process(VERuleData data)
        {
            if (IsAlreadyProcessed)
            {
                return;
            }

            FindUncommentedScripts(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
            IsAlreadyProcessed = true;
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        private void FindUncommentedScripts(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (var item in ((SqlServerParserGlobalData)data).GlobalDeclarations)
            {
                if (item.Value != null)
                {
                    IsUncommentedScripts(item.Value, failResults);
                }
            }
        }

        private void IsUncommentedScripts(VESqlServerItem urItem, List<SearchMatch> failResults)
        {
            // Items whose SourceCodeExtractedId is -1 are excluded. Each match carries the item's
            // own source id, because declarations from all sources are scanned together.
            if (urItem.SourceCodeExtractedId != -1 && IsValidItemType(urItem.Type) && !CheckCommentExists(urItem))
            {
                var result = new SearchMatch(VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
                result.ReferencedRule = this;
                failResults.Add(result);
            }
        }

        /// <summary>
        /// Searches depth-first and returns true as soon as the item or any descendant has a
        /// Comment attribute, even an empty one, because only null counts as missing. A leaf
        /// without the attribute yields false.
        /// </summary>
        private bool CheckCommentExists(VEParserItemBase item)
        {
            var commentText = item.GetAttributeValue(VEAttributeType.Comment);
            if (commentText != null)
            {
                return true;
            }
            else
            {               
                foreach (var child in item.Children)
                {
                    var res = CheckCommentExists(child.Value);
                    if (res)
                    {
                        return res;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts Service in addition to the four types the large-script rule measures.
        /// </summary>
        private bool IsValidItemType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.Service:
                case VEItemType.Trigger:
                case VEItemType.ProcedureDef:
                case VEItemType.Package:
                case VEItemType.Function:
                    return true;
            }

            return false;
        }

    }
}
