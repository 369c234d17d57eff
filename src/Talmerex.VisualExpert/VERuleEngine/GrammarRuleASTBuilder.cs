/*
 * Builds a tree of RuleSet nodes while a parser walks its rules, then searches that tree. The
 * constructor creates a Root node and points Target at it. Each Push adds a child under Target and
 * descends into it, and each Pop sets the end token on Target and climbs back to its parent, so
 * Push and Pop calls must nest in matching order. GetAllRules flattens the finished tree. FindRule
 * walks it depth-first, cuts each matching rule's span out of the source text and collects literal
 * or regex hits as SearchResult objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// With SkipConstructor, protobuf-net does not run the constructor on deserialization, so Root,
    /// Target and TotalNodes come only from the stream.
    /// </summary>
    [Serializable]
    [ProtoContract(SkipConstructor = true)]
    public class GrammarRuleASTBuilder
    {
        #region Private methods

        /// <summary>
        /// Appends a copy of root holding only its name and tokens, then recurses, giving a
        /// pre-order list with the node itself first. The copies have empty Children and no Parent,
        /// but they share the same RuleToken objects as the tree.
        /// </summary>
        private void GetRuleInfo(RuleSet root, List<RuleSet> ruleSets)
        {
            ruleSets.Add(new RuleSet(root.RuleName, root.StartToken, root.EndToken));
            foreach (RuleSet child in root.Children)
            {
                this.GetRuleInfo(child, ruleSets);
            }
        }

        /// <summary>
        /// Tests one node, then recurses into all its children whether or not the node matched. It
        /// adds a SearchResult for each node whose RuleName equals RuleToMatch (ignoring case) and
        /// that has at least one hit. Match indices are relative to the cut-out span, not to
        /// contents, and every match carries the rule's start line and column rather than its own.
        /// </summary>
        private void FindRuleInfo(string contents, SearchRule searchRule, RuleSet rule, List<SearchResult> searchResult)
        {
            if (String.Equals(searchRule.RuleToMatch, rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.EndToken != null)
            {
                RuleToken endToken = rule.EndToken;
                if (endToken == null)
                    return;

                int stopIndex = endToken?.StopIndex ?? -1;
                int startIndex;
                int lineNumber;
                int charPositionInLine;
                if (rule.StartToken != null)
                {
                    startIndex = rule.StartToken.StartIndex;
                    lineNumber = rule.StartToken.Line;
                    charPositionInLine = rule.StartToken.CharPositionInLine;
                }
                else
                {
                    startIndex = -1;
                    lineNumber = 0;
                    charPositionInLine = 0;
                }

                // The span is cut only when both indices are known, the inclusive stop index lies
                // inside contents and start is strictly before stop. For example, start 4 and stop
                // 9 give Substring(4, 6). A one-character span (start equal to stop) or an
                // out-of-range stop yields null, and the node adds nothing.
                string matchedString = (startIndex == -1 ? null : stopIndex == -1 ? null : stopIndex + 1 <= contents.Length && startIndex < stopIndex ? contents.Substring(startIndex, stopIndex - startIndex + 1) : null);
                if (!String.IsNullOrEmpty(matchedString))
                {
                    switch (searchRule.MatchType)
                    {
                        case VEMatchType.Text:
                        {
                            // The search restarts one character after each hit, so overlapping
                            // hits count: FindText "aa" in "aaa" gives matches 0..1 and 1..2.
                            // EndIndex is inclusive, computed as the start plus the FindText
                            // length minus one.
                            int ind = 0;
                            if (searchRule.IsIgnoreCase)
                            {
                                if ((ind = matchedString.IndexOf(searchRule.FindText, ind, StringComparison.OrdinalIgnoreCase)) != -1)
                                {
                                    SearchResult result = new SearchResult(rule);
                                    result.Matches.Add(new SearchMatch(rule.RuleName, ind, ind + searchRule.FindText.Length - 1, lineNumber, charPositionInLine));
                                    ind++;
                                    while ((ind = matchedString.IndexOf(searchRule.FindText, ind, StringComparison.OrdinalIgnoreCase)) != -1)
                                    {
                                        result.Matches.Add(new SearchMatch(rule.RuleName, ind, ind + searchRule.FindText.Length - 1, lineNumber, charPositionInLine));
                                        ind++;
                                    }
                                    searchResult.Add(result);
                                }
                            } else
                            {
                                // Same scan as above, but IndexOf(string, int) uses the current
                                // culture's case-sensitive comparison.
                                if ((ind = matchedString.IndexOf(searchRule.FindText, ind)) != -1)
                                {
                                    SearchResult result = new SearchResult(rule);
                                    result.Matches.Add(new SearchMatch(rule.RuleName, ind, ind + searchRule.FindText.Length - 1, lineNumber, charPositionInLine));
                                    ind++;
                                    while ((ind = matchedString.IndexOf(searchRule.FindText, ind)) != -1)
                                    {
                                        result.Matches.Add(new SearchMatch(rule.RuleName, ind, ind + searchRule.FindText.Length - 1, lineNumber, charPositionInLine));
                                        ind++;
                                    }
                                    searchResult.Add(result);
                                }
                            }
                            break;
                        }
                        case VEMatchType.Regex:
                        {
                            // RegularExpression is null when the pattern could not be built; such
                            // a rule yields no matches.
                            if (searchRule.RegularExpression != null)
                            {
                                // Matches is evaluated lazily, so a match timeout can be thrown
                                // during the loop. Because the result is added only after the
                                // loop, an exception discards the hits already found for this
                                // node.
                                try
                                {
                                    SearchResult result = new SearchResult(rule);
                                    var matches = searchRule.RegularExpression.Matches(matchedString);
                                    foreach (System.Text.RegularExpressions.Match match in matches)
                                    {
                                        result.Matches.Add(new SearchMatch(rule.RuleName, match.Index, match.Index + match.Length - 1, lineNumber, charPositionInLine));
                                    }
                                    if (result.Matches.Count > 0)
                                        searchResult.Add(result);
                                }
                                catch
                                {
                                    //Timeout or other invalid regex error, do nothing in order to not affect Visual Expert
                                }
                            }
                            break;
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                this.FindRuleInfo(contents, searchRule, child, searchResult);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Closes the current rule by storing endToken.Clone() on Target and moving Target up to
        /// its parent. Root has no parent, so after Root is popped Target is null and later Pop
        /// calls return without effect.
        /// </summary>
        public void Pop(RuleToken endToken)
        {
            if (this.Target == null)
                return;

            this.Target.EndToken = endToken.Clone();
            this.Target = this.Target.Parent;
        }

        /// <summary>
        /// Opens a rule named ruleName as a new child of Target and makes it the new Target, so the
        /// next Push nests inside it until the matching Pop.
        /// </summary>
        public void Push(string ruleName, RuleToken token)
        {
            RuleSet ruleSet = new RuleSet(ruleName, token.Clone());
            this.Target.Children.Add(ruleSet);
            ruleSet.Parent = this.Target;
            this.Target = ruleSet;
            this.TotalNodes++;
        }

        /// <summary>
        /// Same as the name overload, but the node is identified by numeric RuleId and RuleName is
        /// left null.
        /// </summary>
        public void Push(int ruleId, RuleToken token)
        {
            RuleSet ruleSet = new RuleSet(ruleId, token.Clone());
            this.Target.Children.Add(ruleSet);
            ruleSet.Parent = this.Target;
            this.Target = ruleSet;
            this.TotalNodes++;
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing was pushed; otherwise the pre-order
        /// list begins with a copy of Root itself.
        /// </summary>
        public List<RuleSet> GetAllRules()
        {
            if (this.Root.Children.Count == 0)
                return null;

            var ruleSetList = new List<RuleSet>();

            this.GetRuleInfo(this.Root, ruleSetList);

            return ruleSetList;
        }

        /// <summary>
        /// Returns null when the tree is empty or contents is null or empty; otherwise returns a
        /// list, which may be empty.
        /// </summary>
        public List<SearchResult> FindRule(string contents, SearchRule searchRule)
        {
            if (this.Root.Children.Count == 0)
                return null;
            if (String.IsNullOrEmpty(contents))
                return null;

            var searchResult = new List<SearchResult>();

            FindRuleInfo(contents, searchRule, this.Root, searchResult);

            return searchResult;
        }

        #endregion

        /// <summary>
        /// TotalNodes starts at 1 for Root. Root has no start token, so its span is never cut out
        /// and it never produces matches itself.
        /// </summary>
        public GrammarRuleASTBuilder()
        {
            this.Root = new RuleSet("Root", null);
            this.Target = this.Root;
            this.TotalNodes++;
        }

        #region Properties

        /// <summary>
        /// AsReference makes protobuf-net write each node once, so the Parent and Children cycle
        /// and the shared Target survive a round trip.
        /// </summary>
        [ProtoMember(1, AsReference = true)] public RuleSet Root { get; set; }

        /// <summary>
        /// The node the next Push attaches to; it is serialized by reference so it remains the same
        /// object as the matching node inside Root's tree.
        /// </summary>
        [ProtoMember(2, AsReference = true)] public RuleSet Target { get; set; }

        [ProtoMember(3, AsReference = true)] public VEGrammarType Type { get; set; }

        [ProtoMember(4)] public int SourceCodeExtractedId { get; set; }

        /// <summary>
        /// Incremented by the constructor and by each Push but not by Pop, so it counts Root plus
        /// every opened rule.
        /// </summary>
        [ProtoMember(5)] public int TotalNodes { get; set; }

        #endregion
    }
}
