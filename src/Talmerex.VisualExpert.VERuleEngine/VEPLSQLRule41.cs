/*
 * Reports block endings where the closing label sits on a different line from END. At each body
 * node the children are scanned in order. An end_key records its line and becomes the report
 * location, and a label_name after it is compared by line number. On a mismatch the location is
 * stretched to the label's end index and one SearchMatch is added for that body. The walk then
 * continues into the children, so nested blocks are checked the same way.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule41 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Block labels should appear on the same lines as END";
            }
        }
        
        public VEPLSQLRule41() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 1;
        }

        public VEPLSQLRule41(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Snippet with the closing label on the line after END; the label delimiters are escaped
        /// as &amp;lt; and &amp;gt; so they show when the text is rendered as HTML.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add(@"&lt;&lt;outerloop&gt;&gt;
DECLARE
   abc INTEGER;
BEGIN
   DECLARE
      abc INTEGER;
   BEGIN
      IF abc = outerloop.abc THEN  -- refers to global abc
         NULL;
      END IF;
   END;
END 
outerloop; <span style=""color:#FF0000"";><b>--Non compliant code (Block label is not placed in the same line as END)</b></span>");

        return codeExamples;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add(@"&lt;&lt;outerloop&gt;&gt;
DECLARE
   abc INTEGER;
BEGIN
   DECLARE
      abc INTEGER;
   BEGIN
      IF abc = outerloop.abc THEN  -- refers to global abc
         NULL;
      END IF;
   END;
END outerloop; <span style=""color:#008000;"";><b>--Compliant code (Block label is placed in the same line as END)</b></span>");

        return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            FindEndBlockWithoutSemicolon(data);
        }
        private void FindEndBlockWithoutSemicolon(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindEndBlockWithoutSemicolonInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void FindEndBlockWithoutSemicolonInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    // Starting location of the body node. It is replaced once an end_key child is
                    // found and is only reported after that has happened.
                    var locationInfo = rule.SetLinkLocationInfo();
                    bool isEndRuleFound = false;
                    bool isFailResultFound = false;
                    int endRuleLineNumber = 0;
                    foreach (RuleSet childRule in rule.Children)
                    {
                        // A label before any end_key is ignored because isEndRuleFound is still
                        // false; a second end_key resets both the line and the location.
                        if (string.Equals("end_key", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                        {
                            isEndRuleFound = true;
                            locationInfo = childRule.SetLinkLocationInfo();
                            endRuleLineNumber = locationInfo.LineNumber;
                        }
                        else if (isEndRuleFound && string.Equals("label_name", childRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                        {
                            var labelRuleInfo = childRule.SetLinkLocationInfo();
                            var startLabelLineNumber = labelRuleInfo.LineNumber;
                            // Extends the span so a report covers END through the label. This is
                            // done before the comparison, but the span is only used when a
                            // mismatch follows.
                            locationInfo.EndIndex = labelRuleInfo.EndIndex;

                            if (startLabelLineNumber != endRuleLineNumber)
                            {
                                isFailResultFound = true;
                                // Leaving the loop here keeps at most one result per body.
                                break;                               
                            }
                        }
                    }
                    if (isFailResultFound)
                    {
                        var result = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                        result.ReferencedRule = this;
                        failResults.Add(result);
                    }
                }

            }
            foreach (RuleSet childRule in rule.Children)
            {
                FindEndBlockWithoutSemicolonInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }
    }
}
