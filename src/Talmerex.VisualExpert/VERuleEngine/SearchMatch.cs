/*
 * Describes one hit of a code rule: the rule identifier, the inclusive character range, the line
 * and column, optionally the source the hit came from, and a bag of extra data. The constructors
 * differ only in how many of these values they fill; those that take a VELocationInfo copy its
 * start, end, line and column. Every constructor creates MatchData, so it is non-null right after
 * construction.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SearchMatch
    {
        #region Properties

        /// <summary>
        /// GrammarRuleASTBuilder stores the rule's name here, not a numeric id.
        /// </summary>
        public string RuleId { get; set; }

        public int StartIndex { get; set; }

        /// <summary>
        /// Inclusive end offset: a match starting at 3 with length 4 has EndIndex 6.
        /// </summary>
        public int EndIndex { get; set; }

        public int LineNumber { get; set; }

        public int CharPositionInLine { get; set; }

        public int SourceCodeExtractedId { get; set; }

        public FindMatch FindMatchFrom { get; set; }

        /// <summary>
        /// Keys are compared with ordinal, case-insensitive rules, so "Name" and "name" address the
        /// same entry.
        /// </summary>
        public Dictionary<string, object> MatchData { get; set; }

        public VERule ReferencedRule { get; set; }

        #endregion

        public SearchMatch(string ruleId)
        {
            this.RuleId = ruleId;
            this.MatchData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public SearchMatch(string ruleId, int sourceCodeExtractedId)
        {
            this.RuleId = ruleId;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.MatchData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public SearchMatch(string ruleId, int startIndex, int endIndex, int lineNumber, int charPosition)
        {
            this.RuleId = ruleId;
            this.StartIndex = startIndex;
            this.EndIndex = endIndex;
            this.LineNumber = lineNumber;
            this.CharPositionInLine = charPosition;
            this.MatchData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public SearchMatch(string ruleId, int startIndex, int endIndex)
        {
            this.RuleId = ruleId;
            this.StartIndex = startIndex;
            this.EndIndex = endIndex;
            this.MatchData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public SearchMatch(string ruleId, VELocationInfo location) 
            : this(ruleId, location.StartIndex, location.EndIndex, location.LineNumber, location.CharPositionInLine)
        {
        }

        /// <summary>
        /// FindMatchFrom defaults to FindMatch.Items when not given; the shorter constructors leave
        /// it at default(FindMatch).
        /// </summary>
        public SearchMatch(string ruleId, int startIndex, int endIndex, int lineNumber, int charPosition, int sourceCodeExtractedId, FindMatch findMatchFrom = FindMatch.Items)
        {
            this.RuleId = ruleId;
            this.StartIndex = startIndex;
            this.EndIndex = endIndex;
            this.LineNumber = lineNumber;
            this.CharPositionInLine = charPosition;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.FindMatchFrom = findMatchFrom;
            this.MatchData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Chains to the five-argument constructor for the location values, then adds the source id
        /// and FindMatchFrom.
        /// </summary>
        public SearchMatch(string ruleId, VELocationInfo location, int sourceCodeExtractedId, FindMatch findMatchFrom = FindMatch.Items)
            : this(ruleId, location.StartIndex, location.EndIndex, location.LineNumber, location.CharPositionInLine)
        {
            this.RuleId = ruleId;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.FindMatchFrom = findMatchFrom;
        }

    }
}
