/*
 * Describes a search: rules whose name equals RuleToMatch, and inside them either the literal
 * FindText or FindText treated as a regular expression, optionally ignoring case.
 */
using System;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SearchRule
    {
        #region Properties

        public string RuleName { get; set; }

        public string RuleToMatch { get; set; }

        public string FindText { get; set; }

        public VEMatchType MatchType { get; set; }

        public bool IsIgnoreCase { get; set; }

        public Regex RegularExpression { get; set; }

        #endregion

        public SearchRule(string ruleName, string ruleToMatch, string findText, VEMatchType matchType, bool isIgnoreCase)
        {
            this.RuleName = ruleName;
            this.RuleToMatch = ruleToMatch;
            this.FindText = findText;
            this.MatchType = matchType;
            this.IsIgnoreCase = isIgnoreCase;

            // The regex is built only for Regex rules; text rules leave RegularExpression null.
            if (this.MatchType == VEMatchType.Regex)
            {
                this.InitializeRegularExpression();
            }
        }

        /// <summary>
        /// Builds the pattern with ExplicitCapture, so unnamed groups do not capture, and with
        /// RegexMatchTimeOut. An invalid or null pattern throws here; the exception is swallowed
        /// and RegularExpression stays null, which FindRuleInfo treats as no matches.
        /// </summary>
        private void InitializeRegularExpression()
        {
            try
            {
                if (this.IsIgnoreCase)
                    this.RegularExpression =  new Regex(this.FindText, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled, RegexMatchTimeOut);
                else
                    this.RegularExpression = new Regex(this.FindText, RegexOptions.ExplicitCapture | RegexOptions.Compiled, RegexMatchTimeOut);
            }
            catch
            {
                //Invalid regex declaration, do nothing in order to not affect the parsing
            }
        }

        /// <summary>
        /// A per-match limit of 30 seconds. Static readonly fields are set before any instance
        /// constructor runs, so the constructor above already sees this value.
        /// </summary>
        public static readonly TimeSpan RegexMatchTimeOut = TimeSpan.FromSeconds(30);
    }
}
