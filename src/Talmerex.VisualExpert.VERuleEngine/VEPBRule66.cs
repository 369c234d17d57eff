/*
 * Reports PowerBuilder CASE clauses that hold more direct statements than a configurable limit,
 * and records each one as a code-rule link. The limit comes from VEPBRule66Parameters through
 * MaximumNoOfLinesAllowedInCASEClause, and IsValidInput rejects limits below one. Process walks
 * the parsed syntax tree recursively and adds a SearchMatch at the location of each oversized
 * CaseStatement node. A second pass turns those matches into VEPowerBuilderLink objects on the
 * current component. Apart from its parameters, the rule keeps no state between calls.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualExpert.CodeRules;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Code_Rule_Engine;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// This rule reports a violation of coding standards when CASE clauses
    /// contain too many statements
    /// </summary>
    public class VEPBRule66 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Reads the limit from Parameters on every access and returns 6 when Parameters is not a
        /// VEPBRule66Parameters. The walk compares it with the number of direct Statement children
        /// of a CaseStatement node. The same value fills the {0} placeholder in the non-compliant
        /// sample.
        /// </summary>
        public int MaximumNoOfLinesAllowedInCASEClause
        {
            get
            {
                VEPBRule66Parameters ruleParameters = Parameters as VEPBRule66Parameters;
                if (ruleParameters != null)
                {
                    return ruleParameters.MaximumNoOfLinesAllowedInCASEClause;
                }

                return 6;
            }
        }

        /// <summary>
        /// Installs the default parameters, with a limit of 6, so that the limit, IsValidInput and
        /// the documentation samples all read a VEPBRule66Parameters instance.
        /// </summary>
        public VEPBRule66() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            SetParameter(new VEPBRule66Parameters());
            TechDebt = 5;
        }

        /// <summary>
        /// Constructor of the VEPBRule66 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The rule impact</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The rule status</param>
        public VEPBRule66(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets the description of the rule
        /// </summary>
        public override string Description
        {
            get
            {
                return "CASE clauses should not have too many lines";
            }
        }

        /// <summary>
        /// string.Format puts the current limit in place of {0} in the sample's marker comment. The
        /// sample text must hold no other curly braces, which string.Format would read as format
        /// items. Its Case LINE clause is written with seven top-level statements (five assignments
        /// and two If blocks), one more than the default limit.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add(string.Format(
            "public function integer of_getminmaxpoints (windowobject awo_control[], ref integer ai_min_x, ref integer ai_min_y, ref integer ai_max_x, ref integer ai_max_y);" +
            "\r\n" +
            "oval\t\t\t\tloval_cntrl" +
            "\r\n" +
            "line\t\t\t\tln_cntrl" +
            "\r\n" + "\r\n" +
            "integer\t\t\tli_x, li_y, li_width, li_height, li_temp" +
            "\r\n" +
            "integer\t\t\tli_upperbound" +
            "\r\n" +
            "integer\t\t\tli_cnt" +
            "\r\n" + "\r\n" +
            "//Determine position of the right most and bottom most control." +
            "\r\n" +
            "For li_cnt = 1 to li_upperbound" +
            "\r\n" + "\t" +
            "If IsValid(awo_control[li_cnt]) Then" +
            "\r\n" + "\t\t" +
            "Choose Case of_TypeOf(awo_control[li_cnt])" +
            "\r\n" + "\t\t\t" +
             @"Case LINE <span style=""color:#FF0000"";><b>//Non compliant code (When clause should contains lines less then {0})</b></span>" +
            "\r\n" + "\t\t\t\t" +
            "ln_cntrl = awo_control[li_cnt]" +
            "\r\n" + "\t\t\t\t" +
            "li_x = ln_cntrl.BeginX" +
            "\r\n" + "\t\t\t\t" +
            "li_y = ln_cntrl.BeginY" +
            "\r\n" + "\t\t\t\t" +
            "li_width = ln_cntrl.EndX" +
            "\r\n" + "\t\t\t\t" +
            "li_height = ln_cntrl.EndY" +
            "\r\n" + "\t\t\t\t" +
            "//Correct for lines that may have the End points " +
            "\r\n" + "\t\t\t\t" +
            "//before to the Begin points." +
            "\r\n" + "\t\t\t\t" +
            "If li_width >= li_x Then" +
            "\r\n" + "\t\t\t\t\t" +
            "li_width = li_width - li_x" +
            "\r\n" + "\t\t\t\t" +
            "Else" +
            "\r\n" + "\t\t\t\t\t" +
            "li_temp = li_x" +
            "\r\n" + "\t\t\t\t\t" +
            "li_x = li_width" +
            "\r\n" + "\t\t\t\t\t" +
            "li_width = li_temp - li_x" +
            "\r\n" + "\t\t\t\t" +
            "End If\t" +
            "\r\n" + "\t\t\t\t" +
            "If li_height >= li_y Then" +
            "\r\n" + "\t\t\t\t\t" +
            "li_height = li_height - li_y" +
            "\r\n" + "\t\t\t\t" +
            "Else" +
            "\r\n" + "\t\t\t\t\t" +
            "li_temp = li_y" +
            "\r\n" + "\t\t\t\t\t" +
            "li_y = li_height" +
            "\r\n" + "\t\t\t\t\t" +
            "li_height = li_temp - li_y" +
            "\r\n" + "\t\t\t\t" +
            "End If" +
            "\r\n" + "\t\t\t" +
            "Case OVAL" +
            "\r\n" + "\t\t\t\t" +
            "loval_cntrl = awo_control[li_cnt]" +
            "\r\n" + "\t\t\t\t" +
            "li_x = loval_cntrl.X" +
            "\r\n" + "\t\t\t\t" +
            "li_y = loval_cntrl.Y" +
            "\r\n" + "\t\t\t\t" +
            "li_width = loval_cntrl.Width" +
            "\r\n" + "\t\t\t\t" +
            "li_height = loval_cntrl.Height" + "\t\t" +

            "\r\n" + "\t\t\t" +
            "Case Else" +
            "\r\n" + "\t\t\t\t" +
            "//An unknown control type has been encountered" +
            "\r\n" + "\t\t\t\t" +
            "Return -1" +
            "\r\n" + "\t\t" +
            "End Choose" +
            "\r\n" + "\t\t" +

            "\r\n" + "\t" +
            "End If" +
            "\r\n" +
            "Next" +
            "\r\n" + "\r\n" +
            "\r\n" +
            "Return 1" +

            "\r\n" + "\r\n" +
            "end function" +
            "\r\n",
            this.MaximumNoOfLinesAllowedInCASEClause));

            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            // The compliant sample keeps Case LINE to three statements by moving the width and
            // height corrections into calWidth and calHeight.
            compliantCode.Add(
            "public function integer of_getminmaxpoints (windowobject awo_control[], ref integer ai_min_x, ref integer ai_min_y, ref integer ai_max_x, ref integer ai_max_y);" +
            "\r\n" +
            "oval\t\t\t\tloval_cntrl" +
            "\r\n" +
            "line\t\t\t\tln_cntrl" +
            "\r\n" + "\r\n" +
            "integer\t\t\tli_x, li_y, li_width, li_height, li_temp" +
            "\r\n" +
            "integer\t\t\tli_upperbound" +
            "\r\n" +
            "integer\t\t\tli_cnt" +
            "\r\n" + "\r\n" + "\r\n" +
            "//Determine position of the right most and bottom most control." +
            "\r\n" +
            "For li_cnt = 1 to li_upperbound" +
            "\r\n" + "\t" +
            "If IsValid(awo_control[li_cnt]) Then" +
            "\r\n" + "\t\t" +
            "Choose Case of_TypeOf(awo_control[li_cnt])" +
            "\r\n" + "\t\t\t" +
             @"Case LINE <span style=""color:#008000"";><b>//compliant code </b></span>" +
            "\r\n" + "\t\t\t\t" +
            "ln_cntrl = awo_control[li_cnt]" +
            "\r\n" + "\t\t\t\t" +
            "li_width = calWidth(ln_cntrl,li_x,li_y,li_width,li_height)" +
            "\r\n" + "\t\t\t\t" +
            "li_height = calHeight(ln_cntrl,li_x,li_y,li_width,li_height)" +
            "\r\n" +
            "\t\t\t" +
            "Case OVAL" +
            "\r\n" + "\t\t\t\t" +
            "loval_cntrl = awo_control[li_cnt]" +
            "\r\n" + "\t\t\t\t" +
            "li_x = loval_cntrl.X" +
            "\r\n" + "\t\t\t\t" +
            "li_y = loval_cntrl.Y" +
            "\r\n" + "\t\t\t\t" +
            "li_width = loval_cntrl.Width" +
            "\r\n" + "\t\t\t\t" +
            "li_height = loval_cntrl.Height" + "\t\t" +

            "\r\n" + "\t\t\t" +
            "Case Else" +
            "\r\n" + "\t\t\t\t" +
            "//An unknown control type has been encountered" +
            "\r\n" + "\t\t\t\t" +
            "Return -1" +
            "\r\n" + "\t\t" +
            "End Choose" +
            "\r\n" + "\t\t" +

            "\r\n" + "\t" +
            "End If" +
            "\r\n" +
            "Next" +
            "\r\n" + "\r\n" +
            "\r\n" +
            "Return 1" +

            "\r\n" + "\r\n" +
            "end function" +
            "\r\n" +
            "\r\n" + "private integer calHeight(line ln_cntrl,integer li_x,integer li_y,integer li_width,integer li_height)" +
            "\r\n" +
            "\t\t" +
            "\r\n" +
            "\t\t\t\tli_x = ln_cntrl.BeginX" +
            "\r\n" +
            "\t\t\t\tli_y = ln_cntrl.BeginY" +
            "\r\n" +
            "\t\t\t\tli_height = ln_cntrl.EndY" +
            "\r\n" +
            "\t\t\t\t//Correct for lines that may have the End points " +
            "\r\n" +
            "\t\t\t\t//before to the Begin points." +
            "\r\n" +
            "\t\t\t\tIf li_height >= li_y Then" +
            "\r\n" +
            "\t\t\t\t\tli_height = li_height - li_y" +
            "\r\n" +
            "\t\t\t\tElse" +
            "\r\n" +
            "\t\t\t\t\tli_temp = li_y" +
            "\r\n" +
            "\t\t\t\t\tli_y = li_height" +
            "\r\n" +
            "\t\t\t\t\tli_height = li_temp - li_y" +
            "\r\n" +
            "\t\t\t\tEnd If" +
            "\r\n" + "\t\t\t" +
            "return li_height;" +
            "\r\n" + "end function" +
            "\r\n" + "\r\n" + "private integer calWidth(line ln_cntrl,integer li_x,integer li_y,integer li_width,integer li_height)" +
            "\r\n" +
            "\t\t\t\tli_x = ln_cntrl.BeginX" +
            "\r\n" +
            "\t\t\t\tli_y = ln_cntrl.BeginY" +
            "\r\n" +
            "\t\t\t\tli_width = ln_cntrl.EndX" +
            "\r\n" +
            "\t\t\t\t//Correct for lines that may have the End points " +
            "\r\n" +
            "\t\t\t\t//before to the Begin points." +
            "\r\n" +
            "\t\t\t\tIf li_width >= li_x Then" +
            "\r\n" +
            "\t\t\t\t\tli_width = li_width - li_x" +
            "\r\n" +
            "\t\t\t\tElse" +
            "\r\n" +
            "\t\t\t\t\tli_temp = li_x" +
            "\r\n" +
            "\t\t\t\t\tli_x = li_width" +
            "\r\n" +
            "\t\t\t\t\tli_width = li_temp - li_x" +
            "\r\n" +
            "\t\t\t\tEnd If\t" +
            "\r\n" + "\t\t\t" +
            "return li_width;" +
            "\r\n" + "end function" +
            "\r\n" + "\r\n"
            );

            return compliantCode;
        }

        /// <summary>
        /// process Concrete method that defines the rule
        /// </summary>
        /// <param name="data">VERuleData contains all the data for the rule verification and violations</param>
        public override void Process(VERuleData data)
        {
            // Input that is not a VEPBRuleData reaches the walk as null through the as cast.
            FindTooManyWhenClauseLines(data as VEPBRuleData);
        }

        /// <summary>
        /// Check if all input rule parameters are valid.
        /// </summary>
        /// <param name="invalidParameter">one of rule parameters</param>
        /// <returns>TRUE: all the rule paramters are valid, other conditions: return FALSE</returns>
        public override bool IsValidInput(out string invalidParameter)
        {
            // invalidParameter stays empty when Parameters is missing or of another type. A false
            // result with an empty name therefore means no usable parameters rather than a bad
            // value.
            invalidParameter = string.Empty;

            VEPBRule66Parameters pbParameters = Parameters as VEPBRule66Parameters;
            if (pbParameters == null)
            {
                return false;
            }

            // Zero and negative limits are rejected. A limit of 0 returns false with
            // invalidParameter set to the property name, while 1 or more returns true.
            bool isValid = pbParameters.MaximumNoOfLinesAllowedInCASEClause > 0;

            if (!isValid)
            {
                invalidParameter = "MaximumNoOfLinesAllowedInCASEClause";
            }

            return isValid;
        }

        /// <summary>
        /// The rule internal implementation.
        /// </summary>
        /// <param name="data">the rule data</param>
        private void FindTooManyWhenClauseLines(VEPBRuleData data)
        {
            // Null or DataWindow input and an empty tree end the call with no reports.
            // ComponentData is created when absent because the linking pass reads ContainerFinder,
            // CurrentComponentItem and ComponentLinks from it.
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

            // Collected by the walk below and consumed by the linking overload; it lives only for
            // this call.
            var failResults = new List<SearchMatch>();

            FindTooManyWhenClauseLinesInternal(data.Contents, data.ASTBuilder.Root,
                failResults, data.SourceCodeExtractedId);

            FindTooManyWhenClauseLinesInternal(data, failResults);
        }

        /// <summary>
        /// Processes nodes of AST
        /// </summary>
        /// <param name="data">The rule data</param>
        /// <param name="failResults">The non compliant results</param>
        private void FindTooManyWhenClauseLinesInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // Returns without links when the walk found nothing. When GlobalData is missing, the
            // collected matches are discarded.
            if (failResults.Count == 0)
                return;

            if (data.GlobalData == null)
            {
                return;
            }

            // Each link points at this rule's item, falling back to the powerobject system type.
            // If that lookup also yields null, the loop runs but adds no links.
            VEParserItemBase VERuleItem = this.RuleItem;

            if (VERuleItem == null)
            {
                VERuleItem = data.PBSystemTypes["powerobject"];
            }

            // Create the link
            foreach (var match in failResults)
            {
                // The report is attributed to the item that contains the match location, or else
                // to the component being processed. A match with neither is skipped.
                VEParserItemBase source = data.ComponentData.ContainerFinder.GetContainerItem(match);

                if (source == null)
                {
                    source = data.ComponentData.CurrentComponentItem;

                    if (source == null)
                    {
                        continue;
                    }
                }

                // The origin text is the source name, the underscore token and the rule ID, so
                // every link from this rule on one item carries the same origin.
                string originComment = source.Name + VEDefines.Const.Token_Underscore + this.VERuleID;

                if (VERuleItem != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New((int)data.SourceCodeExtractedId, source, originComment)
                       as VEPowerBuilderLink;

                    // Location info is copied from the match before the destination and link type
                    // are set. The finished link is then appended to the component's link list.
                    match.CopyLocationInfoTo(link);
                    link.Destination = VERuleItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Pre-order recursion over the whole tree. Only CaseStatement nodes are measured, by
        /// counting their direct children whose RuleId is Statement. Statements nested below those
        /// children are not counted toward the clause.
        /// </summary>
        private void FindTooManyWhenClauseLinesInternal(string contents,
            RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if ((int)PBRuleSetId.CaseStatement == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    // The comparison is strict: with the default limit of 6, a clause with 6
                    // statements passes and one with 7 is reported. The limit property is read
                    // again for each CaseStatement node.
                    if (rule.Children.Count(c => ((int)PBRuleSetId.Statement) == c.RuleId) > this.MaximumNoOfLinesAllowedInCASEClause)
                    {
                        // The match is placed at the CaseStatement node itself, so one report
                        // covers the whole clause however far it exceeds the limit.
                        failResults.Add(new SearchMatch(this.VERuleID,
                            VERuleExtensions.SetLinkLocationInfo(rule),
                            sourceCodeExtractedId,
                            FindMatch.Items));
                    }
                }
            }

            // Children of a reported clause are still visited, so CaseStatement nodes nested
            // inside it are checked on their own.
            foreach (var childRuleSet in rule.Children)
            {
                FindTooManyWhenClauseLinesInternal(contents, childRuleSet, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        /// <returns>The parameter type.</returns>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule66Parameters);
        }
    }

    /// <summary>
    /// Serialized with protobuf-net. The constructor sets the default limit of 6, which matches the
    /// fallback in MaximumNoOfLinesAllowedInCASEClause.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VEPBRule66Parameters : IVERuleParameters
    {
        public VEPBRule66Parameters()
        {
            this.MaximumNoOfLinesAllowedInCASEClause = 6;
        }

        /// <summary>
        /// Must be greater than zero to pass IsValidInput.
        /// </summary>
        [ProtoBuf.ProtoMember(1), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("MaximumNoOfLinesAllowedInCASEClause"), VERLocalizedDescription("MaximumNoOfLinesAllowedInCASEClause")]
        public int MaximumNoOfLinesAllowedInCASEClause { get; set; }
    }
}
