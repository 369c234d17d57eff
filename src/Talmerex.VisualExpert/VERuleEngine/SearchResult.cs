/*
 * Pairs a matched RuleSet node with the hits found inside its span; Matches starts empty and
 * FindRuleInfo fills it.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SearchResult
    {
        #region Properties

        public RuleSet MatchedRule { get; set; }

        public List<SearchMatch> Matches { get; set; }

        #endregion

        public SearchResult(RuleSet matchedRule)
        {
            this.MatchedRule = matchedRule;
            this.Matches = new List<SearchMatch>();
        }
    }
}
