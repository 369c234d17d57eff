/*
 * Reports PowerBuilder IF statements whose nested statement list begins directly with another IF,
 * and records each report as a code-rule link. Process walks the parsed syntax tree recursively
 * and shares one set of already examined IF nodes across the walk. The walk collects one match per
 * outer IF. A second pass then converts the matches into links from the enclosing container to the
 * rule's item. The help methods return sample non-compliant and compliant PowerBuilder code as
 * HTML-marked strings.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule53 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Collapsible if statements should be merged";
            }
        }

        /// <summary>
        /// Uses the full constructor with maintainability, minor impact, PowerBuilder and active,
        /// and sets TechDebt to 3; no parameters object is attached.
        /// </summary>
        public VEPBRule53()
           : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            this.TechDebt = 3;
        }
        public VEPBRule53(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
           bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();
            list.Add(@"function string TestFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "string cnt1;" + "\r\n" +
                "\r\n" +
                "if cnt = \"1\" then" + "\r\n" +
                "    if cnt1 = \"2\" then " + "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +
                "        messagebox('Success')" + "\r\n" +
                "\r\n" +
                "    end if" + "\r\n" +
                "end if" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");

            // Each added string is a separate sample; this one marks every IF in a five-deep chain
            // that sits directly inside another IF.
            list.Add(@"function string TestFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "IF x > 1 THEN " + "\r\n" +
                "     IF x > 2 THEN " + "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +
                "\t    IF x > 3 THEN " + "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +
                "\t\t    IF x > 4 THEN " + "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +
                "\t\t\t    IF x > 5 THEN " + "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +
                "\t\t\t\t    cnt = \"x > 5\"" + "\r\n" +
                "\t\t\t    END IF;" + "\r\n" +
                "            END IF;" + "\r\n" +
                "        END IF;" + "\r\n" +
                "     END IF;" + "\r\n" +
                " END IF;" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");



            return list;

        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add(
                @"function string TestFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "string cnt1;" + "\r\n" +
                "\r\n" +
                "if cnt = \"1\" AND cnt1 = \"2\" then" + " <span style=\"color:#008000;\";><b>//Compliant code (Merged collapsible IF condition into one)</b></span>" + "\r\n" +
                "        messagebox('Success')" + "\r\n" +
            "end if" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");

            list.Add(
                @"function string TestFunctionCall (string cnt)" + "\r\n" +
                "\r\n" +
                "IF x > 5 THEN" + " <span style=\"color:#008000;\";><b>//Compliant code (Merged collapsible IF condition into one)</b></span>" + "\r\n" +
                "\tcnt = \"x > 5\"" + "\r\n" +
            "END IF;" + "\r\n" +

                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");


            list.Add(@"function string TestFunctionCall2 (string cnt)" + "\r\n" +
                "\r\n" +
                "IF x > 1 AND x > 2 THEN" + " <span style=\"color:#008000;\";><b>//Compliant code</b></span>" + "\r\n" +
                "\t\tcnt = \"x > 2\"" + "\r\n" +
                "\tEND IF;" + "\r\n" +
                "\tIF x > 3 THEN " + "\r\n" +
                "\t\tcnt = \"x > 3\"" + "\r\n" +
                "        END IF;" + "\r\n" +
                "\tIF x > 4 THEN " + "\r\n" +
                "\t\tcnt = \"x > 4\"" + "\r\n" +
                "\tEND IF;" + "\r\n" +
                "\tIF x > 5 THEN " + "\r\n" +
                "\t\tcnt = \"x > 5\"" + "\r\n" +
                "\tEND IF;" + "\r\n" +
                " END IF;" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function");

            return list;
        }

        public override void Process(VERuleData data)
        {
            FindCollapsibleIfStatements(data as VEPBRuleData);
        }

        /// <summary>
        /// Skips inputs that IsNullOrDataWindow rejects or whose tree root has no children, and
        /// creates ComponentData when it is missing because the link pass needs it. It then
        /// collects matches and converts them to links, in that order.
        /// </summary>
        private void FindCollapsibleIfStatements(VEPBRuleData data)
        {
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
            // A single set serves the whole walk, so an IF node that is reached more than once is
            // examined only the first time.
            var _processRules = new HashSet<RuleSet>();
            FindCollapsibleIfStatementsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, _processRules);
            FindCollapsibleIfStatementsInternal(data, failResults);
        }

        /// <summary>
        /// Returns at once when there are no matches or GlobalData is null. Each match becomes a
        /// link from its container, or from the current component item when no container is found,
        /// to RuleItem or else the powerobject system type; a match with no source is skipped.
        /// </summary>
        private void FindCollapsibleIfStatementsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }
            var _ = data.GlobalData;
            var toItem = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failResult in failResults)
            {
                var fromItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                if (fromItem == null)
                {
                    fromItem = data.ComponentData.CurrentComponentItem;
                    if (fromItem == null)
                    {
                        continue;
                    }
                }

                // The name joins the source item's name and the rule ID, so every link this rule
                // makes from one item shares a single name.
                var linkName = string.Format("{0}_{1}", fromItem.Name, VERuleID);
                if (toItem != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, fromItem, linkName) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = toItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Examines an IF node on its own and then descends into every child, so an inner IF is
        /// checked later in its own turn and reported separately when it qualifies.
        /// </summary>
        private void FindCollapsibleIfStatementsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
        {
            if ((PBBodyRuleType)rule.RuleId == PBBodyRuleType.ifThenElseStatement)
            {
                // An IF already in the set is not examined again; an inner IF is examined in its
                // own turn, so it matches too when it directly holds another IF.
                if (rule.Children.Count > 0 && !processRules.Contains(rule))
                {
                    processRules.Add(rule);

                    // Only the first ifThenElseList child is used. An IF without one is still
                    // added to the set but is never reported.
                    var listRule = rule.Children.FirstOrDefault(c => (PBBodyRuleType)c.RuleId == PBBodyRuleType.ifThenElseList);
                    if (listRule != null)
                    {
                        if (listRule.Children.Count > 0)
                        {
                            // Only the list's first child is inspected. An IF is reported when its
                            // statements begin with an IF, even if other statements follow, and is
                            // not reported when the inner IF comes after another statement.
                            // Example: five nested IFs, each opening its parent's list, give four
                            // matches, because the innermost holds no IF.
                            var innerRule = listRule.Children[0];
                            if ((PBBodyRuleType)innerRule.RuleId == PBBodyRuleType.ifThenElseStatement)
                            {
                                // The match takes the outer IF's location, not the inner IF's.
                                failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                            }

                        }
                    }


                }

            }

            foreach (RuleSet node in rule.Children)
            {
                FindCollapsibleIfStatementsInternal(contents, node, failResults, sourceCodeExtractedId, processRules);
            }
        }
    }
}
