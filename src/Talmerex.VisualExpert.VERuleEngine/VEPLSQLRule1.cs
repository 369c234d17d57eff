using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System;
    using System.Collections.Generic;


    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule1 : VECodeRule
    {
        #region constructor

        /// <summary>
        /// Rule that flags a label name declared again inside a block that already carries that
        /// label; the check is case-insensitive.
        /// </summary>
        public override string Description => "Labels should not be re-defined in inner scopes";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule1() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) { TechDebt = 3; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule1(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            // The sample is shown as HTML, so the label brackets are written as &lt; and &gt;
            // entities and the marker uses a span; literal angle brackets would be read as tags.
            code.Add( "DECLARE\r\n" +
            "   abc INTEGER;\r\n" +
            "BEGIN\r\n" +
            "&lt;&lt;outerloop&gt;&gt;\r\n" +
            "   DECLARE\r\n" +
            "      abc INTEGER;\r\n\t" +
            "\r\n   BEGIN &lt;&lt;outerloop&gt;&gt;      <span style=\"color:#FF0000\";><b>--Non compliant code (Labels is re-defined in inner scopes)</b></span>\r\n" +
            "      IF abc = outerloop.abc THEN  -- refers to global abc\r\n" +
            "         NULL;\r\n" +
            "      END IF;\r\n" +
            "   END outerloop;\r\n" +
            "END outerloop;");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add("DECLARE\r\n" +
            "   abc INTEGER;\r\n" +
            "BEGIN\r\n" +
            "&lt;&lt;outerloop&gt;&gt;\r\n" +
            "   DECLARE\r\n" +
            "      abc INTEGER;\r\n\t" +
            "\r\n   BEGIN &lt;&lt;innerloop&gt;&gt;      <span style=\"color:#008000;\";><b>--Compliant code (Labels is not re-defined in inner scopes)</b></span>\r\n" +
            "      IF abc = outerloop.abc THEN  -- refers to global abc\r\n" +
            "         NULL;\r\n" +
            "      END IF;\r\n" +
            "   END innerloop;\r\n" +
            "END outerloop;");

            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            LabelsShouldNotRedefinedInInnerScopes(data);
        }


        #region Label should not redefined in the inner scopes

        /// <summary>
        /// Labels should not be redefined in inner scopes
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void LabelsShouldNotRedefinedInInnerScopes(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped and no
            // results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            // Shared across the whole walk so each label-declaration parent and each label_name
            // node is handled once, even when the same subtree is reached by more than one path.
            Dictionary<RuleSet, string> processRules= new Dictionary<RuleSet, string>();
            LabelsShouldNotRedefinedInInnerScopesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processRules);
        }


        /// <summary>
        /// Labels should not be redefined in inner scopes
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">The Rule</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void LabelsShouldNotRedefinedInInnerScopesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // A block that holds several label declarations shares one parent, and the key check
            // keeps that parent from being scanned once per label, which would report the same
            // duplicate more than once.
            if (string.Equals("label_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Parent != null && !processRules.ContainsKey(rule.Parent))  
            {
                // The parent is recorded before the scan starts, so any later visit to it is
                // skipped.
                processRules.Add(rule.Parent, null);
                //Get Label Names
                Dictionary<string, string> lableNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                // Each scope starts with a new, case-insensitive set of names, so "outerloop" and
                // "OuterLoop" count as the same label.
                CheckIfLabelNameExistInInnerScope(contents, rule.Parent, lableNames, failResults, sourceCodeExtractedId, processRules);
            }

            // The walk still descends after a scope is scanned, because nested blocks have their
            // own label_declaration nodes and each one starts its own check.
            foreach (RuleSet child in rule.Children)
            {
                LabelsShouldNotRedefinedInInnerScopesInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
            }
        }

        
        /// <summary>
        /// Check If Label Name Exist In Inner Scope
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">The Rule</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void CheckIfLabelNameExistInInnerScope(string contents, RuleSet rule, Dictionary<string, string> lableNames, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // A label_name node that was already checked under an outer scope is not checked
            // again, so only the first scope to reach it can record or flag it.
            if (string.Equals("label_name", rule.RuleName, StringComparison.OrdinalIgnoreCase) && !processRules.TryGetValue(rule, out string rlsNotUsed))
            {
                processRules.Add(rule, null);

                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                // The name is taken from the source text at the node's span, and the comparison
                // works on that text rather than on any parser symbol.
                string content = VECodeRuleHelper.GetContent(locationInfo.StartIndex, locationInfo.EndIndex, contents, true);

                if (!string.IsNullOrEmpty(content))
                {
                    // The second time a name appears in the same scope walk, it is reported at the
                    // location of that repeat.
                    if (lableNames.ContainsKey(content))
                    {
                        SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                    else
                    {
                        lableNames.Add(content, null);
                    }
                }
            }

            // GOTO and loop subtrees are skipped, which keeps label references in GOTO statements
            // and loop labels out of the duplicate count.
            Dictionary<string, string> scopeNames = new Dictionary<string, string>(lableNames, StringComparer.OrdinalIgnoreCase);
            foreach (RuleSet child in rule.Children)
            {
                //Perform in the local scope.
                if (string.Equals("goto_statement", child.RuleName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals("loop_statement", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    continue;
                CheckIfLabelNameExistInInnerScope(contents, child, lableNames, failResults, sourceCodeExtractedId, processRules);
                // Names declared for one statement do not carry over to the statements after it.
                if (!string.Equals("label_declaration", child.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals("label_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    lableNames.Clear();
                    foreach (KeyValuePair<string, string> name in scopeNames)
                        lableNames.Add(name.Key, name.Value);
                }
            }
        }


        #endregion
    }
}
