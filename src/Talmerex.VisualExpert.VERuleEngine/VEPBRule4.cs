/*
 * Flags PowerBuilder assignments to DBParm whose value holds a double-quoted ConnectString text
 * with both UID and PWD in it, and records each finding as a code-rule link on the current
 * component. Process runs the base processing and then UserIDOrPasswordHardCoded, which first
 * walks the syntax tree from the root and collects findings into a dictionary. Each finding is
 * keyed by the start and end index of the DBParm target, so an assignment is recorded at most
 * once. A second pass takes the component's global DBParm references, keeps those whose type
 * derives from SQLCA, and adds a link for each one whose span matches a key. The tree walk has to
 * come first, because the second pass returns at once when the dictionary is empty.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule4 : VECodeRule
    {
        /// <summary>
        ///  Get description of rule
        /// </summary>
        public override string Description
        {
            get { return "Hard coded UserId / Password for database connection should not be used"; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPBRule4() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true, new VEMatchType(), true, null)
        {
            RemediationCost = 3;
        }

        /// <summary>
        /// initializes a new instance of the <see cref="VERuleBase" /> class.
        /// </summary>
        /// <param name="cateotry">The rule categorie.</param>
        /// <param name="impactLevel">The impact level of rule.</param>
        /// <param name="veLanguage">ve Language Pb or Dotnet</param>
        /// <param name="active">True if the rule is active.</param>
        /// <param name="matchType">The match type for Regex</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns"> This defines the regex patterns.</param>
        /// <exception cref="System.ArgumentNullException">regexPatterns</exception>
        public VEPBRule4(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = new VEMatchType(), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Gets the documentation: Non compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();

            list.Add("DBParm=\"ConnectString = 'DSN=Sales;UID=dba@123;PWD=sql1$12'\" <span style=\"color:#FF0000\";><b>//Non compliant code (The password is hard coded)</b></span>");
            list.Add("SQLCA lnv_SQLCA\r\nlnv_SQLCA = Create SQLCA\r\nlnv_SQLCA.DBParm=\"ConnectString = 'DSN=Sales;UID=dba;PWD=sql'\" <span style=\"color:#FF0000\";><b>//Non compliant code (The password is hard coded)</b></span>");

            return list;
        }

        /// <summary>
        /// Gets the documentation: Compliant code.
        /// </summary>
        /// <returns> List of example.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add("DBParm=\"ConnectString = 'DSN=Sales;UID=\" + txtuserId.Text + \";PWD=\" + txtPassword.Text + \"'\"<span style=\"color:#008000;\";><b>//Compliant code</b></span>");
            return list;
        }

        /// <summary>
        /// Processes data to find non compliant source code, if there are rule violations then findings are updated in data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            base.Process(data);
            UserIDOrPasswordHardCoded(data as VEPBRuleData);
        }
        /// <summary>
        /// User ids the or password hard coded.
        /// </summary>
        /// <param name="data">The data.</param>
        private void UserIDOrPasswordHardCoded(VEPBRuleData data)
        {
            // Stop for null or DataWindow input and for an empty tree, since there is nothing to
            // walk.
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Component data is created here if missing, because the second pass reads
            // CurrentComponent and appends to ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            // Keys come from the DBParm target's start and end index via Generatekey, and the
            // second pass looks up global references with the same key format, so both sides must
            // build keys the same way.
            Dictionary<string, SearchMatch> failResults = new Dictionary<string, SearchMatch>();
            UserIDOrPasswordHardCodedInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            UserIDOrPasswordHardCodedInternal(data, failResults);
        }
        /// <summary>
        /// User ids the or password hard coded internal.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        private void UserIDOrPasswordHardCodedInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only assignment expressions are inspected; every other node just passes the walk on
            // to its children at the end.
            if (rule.RuleId == VEPowerBuilderParser.RULE_assignment_expr)
            {
                int end = rule.GetEndIndex();
                int start = rule.GetStartIndex();
                // The whole assignment text is cut from contents by its token span; when it
                // doesn't mention ConnectString, the method returns before the child loop, so
                // nodes below this assignment are not visited.
                string assignment = VECodeRuleHelper.GetContent(start, end, contents, true);
                if (string.IsNullOrEmpty(assignment) || assignment.IndexOf("ConnectString", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    return;
                }

                SearchMatch match = null;
                bool isDBParm = false;

                // Children are read in order, so the value is only tested after a target child has
                // set match and isDBParm; the target's full text must equal DBParm, ignoring case.
                foreach (RuleSet child in rule.Children)
                {
                    if (child.RuleId == VEPowerBuilderParser.RULE_lvalue_expr || child.RuleId == VEPowerBuilderParser.RULE_identifier_expr)
                    {
                        end = child.GetEndIndex(); start = child.GetStartIndex();
                        string propertyExpr = VECodeRuleHelper.GetContent(start, end, contents, true);
                        if (string.Equals(propertyExpr, "DBParm", StringComparison.OrdinalIgnoreCase))
                        {
                            isDBParm = true;
                            // Only the target span is kept here; its StartIndex and EndIndex
                            // become the dictionary key.
                            match = new SearchMatch(VERuleID, start, end, 0, 0, sourceCodeExtractedId);
                        }
                    }
                    else if (child.RuleId == VEPowerBuilderParser.RULE_primary_expr && match != null && isDBParm)
                    {
                        List<string> dquotedStrings = new List<string>();
                        // Every double-quoted string anywhere under the value that mentions
                        // ConnectString is collected.
                        Get_DQUOTED_STRING(contents, child, dquotedStrings);
                        // Exactly one such string is required; with none, or with two quoted
                        // pieces that both mention ConnectString, no finding is made.
                        if (dquotedStrings.Count == 1)
                        {
                            string result = dquotedStrings[0];
                            // That one string must contain both UID and PWD, ignoring case; in the
                            // compliant example the ConnectString piece ends at UID= and PWD sits
                            // in a later piece that isn't collected, so nothing is flagged.
                            if (!string.IsNullOrEmpty(result) && result.IndexOf("UID", StringComparison.OrdinalIgnoreCase) > -1
                                && result.IndexOf("PWD", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                string key = VERuleHelper.Generatekey(match.StartIndex, match.EndIndex);
                                // The finding's location is the value node, while its key is the
                                // target span.
                                VELocationInfo locationInfo = child.SetLinkLocationInfo();
                                // When the same target span comes up again, the first finding is
                                // kept.
                                if (!failResults.ContainsKey(key))
                                {
                                    failResults.Add(key, new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                                }
                            }
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                UserIDOrPasswordHardCodedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Gets the d quoted string.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="dquotedStrings">The dquoted strings.</param>
        private void Get_DQUOTED_STRING(string contents, RuleSet rule, List<string> dquotedStrings)
        {
            if (rule.RuleId == VEPowerBuilderParser.RULE_DQUOTED_STRING)
            {
                // Positions come straight from the token indexes, with -1 when a token is missing.
                int end = rule.EndToken != null ? rule.EndToken.StopIndex : -1;
                int start = rule.StartToken != null ? rule.StartToken.StartIndex : -1;

                string dquotedString = VECodeRuleHelper.GetContent(start, end, contents, true);
                if (!string.IsNullOrEmpty(dquotedString) && dquotedString.IndexOf("ConnectString", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    dquotedStrings.Add(dquotedString);
                }
            }

            // The walk goes on below a matched string node as well, so nested double-quoted
            // strings are collected too.
            foreach (RuleSet child in rule.Children)
            {
                Get_DQUOTED_STRING(contents, child, dquotedStrings);
            }
        }
        /// <summary>
        /// User ids the or password hard coded internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">The fail results.</param>
        private void UserIDOrPasswordHardCodedInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults)
        {
            VEPBComponentData componentData = data.ComponentData;
            // Nothing can be linked without findings or without the current component's global
            // dependant references.
            if (failResults.Count == 0 || componentData == null || componentData.CurrentComponent == null || componentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            List<VEPowerBuilderLink> globalLinks = new List<VEPowerBuilderLink>();
            // When RuleItem isn't a VEParserItemBase, the powerobject system type is the link's
            // target instead.
            if (base.RuleItem is not VEParserItemBase instanceRuleItem)
            {
                instanceRuleItem = (VEParserItemBase)data.PBSystemTypes["powerobject"];
            }

            // Dependant references named DBParm are used first; unresolved ones are used only when
            // no dependant entry exists, and with neither the method returns.
            if (componentData.CurrentComponent.GlobalDependantReferences.TryGetValue("DBParm", out List<VEDependantLink> tmpDependantLinks))
                globalLinks.AddRange(tmpDependantLinks);
            else if (componentData.CurrentComponent.GlobalUnresolvedReferences.TryGetValue("DBParm", out List<VEPowerBuilderLink> tmpUnresolvedLinks))
                globalLinks.AddRange(tmpUnresolvedLinks);
            else
                return;

            // sqlcatype is passed by reference to IsDerivable on every iteration, so one variable
            // is shared across all references.
            VEPowerBuilderItem sqlcatype = default;
            foreach (var veLink in globalLinks)
            {
                if (!VECodeRuleHelper.IsDerivable(veLink, "SQLCA", ref sqlcatype))
                    continue;   // does not inherit from SQLCA type
                // A reference only gets a link when its span equals the span of a recorded DBParm
                // target.
                string key = VERuleHelper.Generatekey(veLink.StartIndex, veLink.EndIndex);
                if (failResults.TryGetValue(key, out SearchMatch result))
                {
                    VEPowerBuilderObjectItem containerItem = veLink.Source as VEPowerBuilderObjectItem;

                    // The link runs from the reference to the rule item within the reference's
                    // source object; it is named with the rule ID and the reference name and takes
                    // its location from the finding.
                    if (instanceRuleItem is not null && VEPowerBuilderLink.New(veLink, instanceRuleItem, containerItem) is VEPowerBuilderLink globalLink)
                    {
                        globalLink.Name = VERuleID + "-" + veLink.Name;
                        result.CopyLocationInfoTo(globalLink);

                        globalLink.TypeOfLink = VELinkType.CodeRule;
                        componentData.ComponentLinks.Add(globalLink);
                    }
                }
            }
        }
    }
}
