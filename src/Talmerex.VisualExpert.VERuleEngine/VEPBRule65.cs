/*
 * Reports PowerBuilder statements that begin on a line where an earlier statement already began,
 * and records each report as a code-rule link. Process walks the parsed syntax tree in pre-order,
 * sharing one set of start lines across the whole walk and collecting SearchMatch entries. A
 * second pass converts those entries into VEPowerBuilderLink objects on the current component. The
 * rule has no parameters, and the set and match list are created fresh for each call.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Code_Rule_Engine;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// This rule reports a violation of coding standards when statements are not
    /// on separate lines
    /// </summary>
    public class VEPBRule65 : VECodeRule
    {
        /// <summary>
        /// Gets the description of the rule
        /// </summary>
        public override string Description
        {
            get { return "Statements should be on separate lines"; }
        }

        public VEPBRule65() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            TechDebt = 1;
        }

        /// <summary>
        /// Constructor of the VEPBRule65 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The rule impact</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The rule status</param>
        public VEPBRule65(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // The sample puts an assignment and a return on one line. The walk reports the return,
            // because the assignment's start line is recorded first.
            nonCompliantCode.Add("private function string TestFunctionCall (string p)" +

                "\r\n" + "\r\n" +
                "p = \"test\"; return p; <span style=\"color:#FF0000\";><b>//Non compliant code (Two statements written in the same line)</b></span>" + "\r\n" +

                "\r\n" + "end function");

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> CompliantCode = base.Doc_GetCompliantCode();
            // The same function with the two statements split onto separate lines.
            CompliantCode.Add("private function string TestFunctionCall (string p)" +

                "\r\n" + "\r\n" +
                "p = \"test\"; " +
                "\r\n" +
                "\r\n" + "return p; <span style=\"color:#008000;\";><b>//Compliant code</b></span>" +

                "\r\n" +
                "\r\n" + "end function");

            return CompliantCode;
        }

        /// <summary>
        /// process Concrete method that defines the rule
        /// </summary>
        /// <param name="data">VERuleData contains all the data for the rule verification and violations</param>
        public override void Process(VERuleData data)
        {
            FindStatementsOnSameLines(data as VEPBRuleData);
        }

        /// <summary>
        /// The rule internal implementation.
        /// </summary>
        /// <param name="data">the rule data</param>
        private void FindStatementsOnSameLines(VEPBRuleData data)
        {
            // Null or DataWindow input and an empty tree end the call with no reports.
            // ComponentData is created when absent because the linking pass reads from it.
            if (data.IsNullOrDataWindow())
            {
                return;
            }
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            var failResults = new List<SearchMatch>();
            // One set serves the whole file, so a line claimed anywhere earlier in the walk
            // counts, not only within the same function.
            var statementsLines = new HashSet<int>();
            
            FindStatementsOnSameLinesInternal(data.Contents, data.ASTBuilder.Root,
                failResults, data.SourceCodeExtractedId, statementsLines);

            FindStatementsOnSameLinesInternal(data, failResults);
        }

        /// <summary>
        /// Processes nodes of AST
        /// </summary>
        /// <param name="data">The rule data</param>
        /// <param name="failResults">The non compliant results</param>
        private void FindStatementsOnSameLinesInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // No links are made when nothing failed. When GlobalData is missing, the collected
            // matches are dropped.
            if (failResults.Count == 0)
                return;

            if (data.GlobalData == null)
            {
                return;
            }

            // Links point at the rule's item, or at the powerobject system type when it has none.
            // If both are null, nothing is linked.
            VEParserItemBase VERuleItem = this.RuleItem;
            
            if (VERuleItem == null)
            {
                VERuleItem = data.PBSystemTypes["powerobject"];
            }

            // Create the link
            foreach (var match in failResults)
            {
                // Matches are attributed to their containing item, or else to the current
                // component. Matches with neither are skipped.
                VEParserItemBase source = data.ComponentData.ContainerFinder.GetContainerItem(match);

                if (source == null)
                {
                    source = data.ComponentData.CurrentComponentItem;

                    if (source == null)
                    {
                        continue;
                    }
                }
                
                // The origin text joins the source name, the underscore token and the rule ID.
                string originComment = source.Name + VEDefines.Const.Token_Underscore + this.VERuleID;

                if (VERuleItem != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New((int)data.SourceCodeExtractedId, source, originComment)
                       as VEPowerBuilderLink;

                    // The statement's location is copied onto the link before the destination and
                    // link type are set.
                    match.CopyLocationInfoTo(link);
                    link.Destination = VERuleItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Pre-order recursion: a node is examined before its children. The statement that comes
        /// first in tree order claims the line, and only later ones on that line can fail.
        /// </summary>
        private void FindStatementsOnSameLinesInternal(string contents, 
            RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<int> statementsLines)
        {
            if ((int)PBRuleSetId.Statement == rule.RuleId)
            {
                var locationInfoStatement = VERuleExtensions.SetLinkLocationInfo(rule);

                // Only the line number of the statement's start is compared; only statements that
                // share a line directly inside a function body or code block are reported.
                if (statementsLines.Contains(locationInfoStatement.LineNumber))
                {
                    // A repeated line under any other parent is not reported. Since the line is
                    // already in the set, it is not added again.
                    if (rule.Parent != null && (rule.Parent.RuleId == (int)PBRuleSetId.Function_body ||
                        rule.Parent.RuleId == (int)PBRuleSetId.CodeBlock))
                    {
                        failResults.Add(new SearchMatch(this.VERuleID, 
                            locationInfoStatement,
                            sourceCodeExtractedId, 
                            FindMatch.Items));
                    }
                }
                else
                {
                    statementsLines.Add(locationInfoStatement.LineNumber);
                }
            }

            // Children are always visited, including those of statements, so nested statements are
            // checked against the same set.
            foreach (var childRuleSet in rule.Children)
            {
                FindStatementsOnSameLinesInternal(contents, childRuleSet, failResults, sourceCodeExtractedId, statementsLines);
            }
        }
    }
}
