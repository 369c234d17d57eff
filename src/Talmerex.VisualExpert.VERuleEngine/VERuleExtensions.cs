using System;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Extensions that copy source positions (start index, end index, line, column) between parsed
	/// rules, search matches, links and parsed items, and that search rules by name, ignoring case.
	/// </summary>
	public static class VERuleExtensions
	{
		/// <summary>
		/// Builds the range of the whole rule: start, line and column come from StartToken, the end
		/// from EndToken. With no tokens it gives -1/-1 and line 0, column 0; a null rule gives a
		/// default VELocationInfo.
		/// </summary>
		public static VELocationInfo SetLinkLocationInfo(this RuleSet rule)
		{
			// Case when rule is null
			if (rule is null)
			{ return new VELocationInfo(); }

			// A *range in the source code* that must be matched by :
			// - StartIndex: The *index* of the start element of the sentence
			// - StopIndex: The *index* of the stop element of the sentence
			// - LineNumber: The *line number* of the start element of the sentence
			// - CharPositionInLine: The *position in line* of the start element of the sentence
			// => Initialize default values:
			int startIndex = -1;
			// Falls back to the start token's own stop when EndToken is null, so a one-token rule
			// still spans that token.
			int endIndex = -1;
			int lineNumber = 0;
			int charPositionInLine = 0;

			// Data from start element of the sentence
			if (rule.StartToken is not null)
			{
				startIndex = rule.StartToken.StartIndex;
				lineNumber = rule.StartToken.Line;
				charPositionInLine = rule.StartToken.CharPositionInLine;

				// Data from stop element of the sentence
				endIndex = rule.StartToken.StopIndex;
			}

			// Data from stop element of the sentence
			if (rule.EndToken is not null)
			{
				// EndToken wins over the start token's stop, so the range runs to the rule's last
				// token.
				endIndex = rule.EndToken.StopIndex;
			}

			// Return the structure
			return new VELocationInfo(startIndex, endIndex, lineNumber, charPositionInLine);
		}


		/// <summary>
		/// Retrieve location data related to the EndToken of the rule.
		/// Only the EndToken is used to define the link position.
		/// </summary>
		/// <returns>A structure containing StartIndex, EndIndex, LineNumber and CharPositionInLine of the analyzed sentence</returns>
		public static VELocationInfo SetEndTokenLinkLocationInfo(this RuleSet rule)
		{
			// Case when rule is null
			if (rule is null)
			{	return new VELocationInfo(); }

			// A *range in the source code* that must be matched by :
			// - StartIndex: The *index* of the start element of the sentence
			// - StopIndex: The *index* of the stop element of the sentence
			// - LineNumber: The *line number* of the start element of the sentence
			// - CharPositionInLine: The *position in line* of the start element of the sentence
			// => Initialize default values:
			int startIndex = -1;
			// Unlike SetLinkLocationInfo, every field here comes from EndToken alone, so the range
			// covers only the last token.
			int endIndex = -1;
			int lineNumber = 0;
			int charPositionInLine = 0;

			// Data from end element of the sentence
			if (rule.EndToken is not null)
			{
				startIndex = rule.EndToken.StartIndex;
				lineNumber = rule.EndToken.Line;
				charPositionInLine = rule.EndToken.CharPositionInLine;
				// Data from stop element of the sentence
				endIndex = rule.EndToken.StopIndex;
			}

			// Return the structure
			return new VELocationInfo(startIndex, endIndex, lineNumber, charPositionInLine);
		}

		/// <summary>
		/// Same values as SetLinkLocationInfo, but written into an existing object. A null rule
		/// leaves locationInfo as it was, not reset to the defaults.
		/// </summary>
		public static void CopyLocationInfoTo(this RuleSet rule, VELocationInfo locationInfo)
		{
			// Case when rule is null
			if (rule is null)
			{	return; }

			// A *range in the source code* that must be matched by :
			// - StartIndex: The *index* of the start element of the sentence
			// - StopIndex: The *index* of the stop element of the sentence
			// - LineNumber: The *line number* of the start element of the sentence
			// - CharPositionInLine: The *position in line* of the start element of the sentence
			// => Initialize default values:
			int startIndex = -1;
			int endIndex = -1;
			int lineNumber = 0;
			int charPositionInLine = 0;

			// Data from start element of the sentence
			if (rule.StartToken is not null)
			{
				startIndex = rule.StartToken.StartIndex;
				lineNumber = rule.StartToken.Line;
				charPositionInLine = rule.StartToken.CharPositionInLine;

				// Data from stop element of the sentence
				endIndex = rule.StartToken.StopIndex;
			}

			// Data from stop element of the sentence
			if (rule.EndToken is not null)
			{
				endIndex = rule.EndToken.StopIndex;
			}

			// Copy data into the location info structure
			locationInfo.StartIndex = startIndex;
			locationInfo.EndIndex = endIndex;
			locationInfo.LineNumber = lineNumber;
			locationInfo.CharPositionInLine = charPositionInLine;
		}

		/// <summary>
		/// Plain field-by-field copies follow; none of them check for null, so a null source or
		/// target throws.
		/// </summary>
		public static void CopyLocationInfoTo(
			this VELocationInfo locationInfo,
			SearchMatch match)
		{
			match.StartIndex = locationInfo.StartIndex;
			match.EndIndex = locationInfo.EndIndex;
			match.LineNumber = locationInfo.LineNumber;
			match.CharPositionInLine = locationInfo.CharPositionInLine;
		}

		public static void CopyLocationInfoTo(
			this VELocationInfo locationInfo,
			VEPowerBuilderLink targetLink)
		{
			targetLink.StartIndex = locationInfo.StartIndex;
			targetLink.EndIndex = locationInfo.EndIndex;
			targetLink.LineNumber = locationInfo.LineNumber;
			targetLink.CharPositionInLine = locationInfo.CharPositionInLine;
		}

		public static void CopyLocationInfoTo(
			this VEDependantLink sourceLink,
			VEPowerBuilderLink targetLink)
		{
			targetLink.StartIndex = sourceLink.StartIndex;
			targetLink.EndIndex = sourceLink.EndIndex;
			targetLink.LineNumber = sourceLink.LineNumber;
			targetLink.CharPositionInLine = sourceLink.CharPositionInLine;
		}

		public static void CopyLocationInfoTo(
			this VEPowerBuilderLink sourceLink,
			VEPowerBuilderLink targetLink)
		{
			targetLink.StartIndex = sourceLink.StartIndex;
			targetLink.EndIndex = sourceLink.EndIndex;
			targetLink.LineNumber = sourceLink.LineNumber;
			targetLink.CharPositionInLine = sourceLink.CharPositionInLine;
		}

		public static void CopyLocationInfoTo(
			this VEParserItemBase source,
			VEPowerBuilderLink targetLink)
		{
			targetLink.StartIndex = source.StartIndex;
			targetLink.EndIndex = source.EndIndex;
			targetLink.LineNumber = source.LineNumber;
			targetLink.CharPositionInLine = source.CharPositionInLine;
		}

		public static void CopyLocationInfoTo(
			this SearchMatch source,
			VEPowerBuilderLink targetLink)
		{
			targetLink.StartIndex = source.StartIndex;
			targetLink.EndIndex = source.EndIndex;
			targetLink.LineNumber = source.LineNumber;
			targetLink.CharPositionInLine = source.CharPositionInLine;
		}

		public static void CopyLocationInfoFrom(
			this VELocationInfo locationInfo,
			VEPowerBuilderLink sourceLink)
		{
			locationInfo.StartIndex = sourceLink.StartIndex;
			locationInfo.EndIndex = sourceLink.EndIndex;
			locationInfo.LineNumber = sourceLink.LineNumber;
			locationInfo.CharPositionInLine = sourceLink.CharPositionInLine;
		}

		/// <summary>
		/// Unlike CopyLocationInfoTo(RuleSet), a null rule here overwrites every field with the
		/// values of a default VELocationInfo.
		/// </summary>
		public static void CopyLocationInfoFrom(
			this VELocationInfo locationInfo,
			RuleSet rule)
		{
			var locationInfoFrom = SetLinkLocationInfo(rule);
			locationInfo.StartIndex = locationInfoFrom.StartIndex;
			locationInfo.EndIndex = locationInfoFrom.EndIndex;
			locationInfo.LineNumber = locationInfoFrom.LineNumber;
			locationInfo.CharPositionInLine = locationInfoFrom.CharPositionInLine;
		}

		/// <summary>
		/// Gives the same end as SetLinkLocationInfo: EndToken's stop, else StartToken's stop, else
		/// -1. A null rule throws here, unlike in the methods above.
		/// </summary>
		public static int GetEndIndex(this RuleSet rule)
		{
			// Data from stop element of the sentence
			return rule.EndToken is null ? (rule.StartToken is null ? -1 : rule.StartToken.StopIndex) : rule.EndToken.StopIndex;
		}

		/// <summary>
		/// -1 when there is no start token, matching the default used by SetLinkLocationInfo.
		/// </summary>
		public static int GetStartIndex(this RuleSet rule)
		{
			// Data from start element of the sentence
			return rule.StartToken is null ? -1 : rule.StartToken.StartIndex;
		}

		public static bool IsRuleNameEquals(this RuleSet rule, string ruleName)
		{
			if (rule is null)
			{ return false; }

			return CompareRuleName(ruleName, rule.RuleName);
		}

		/// <summary>
		/// Walks up from the direct parent, so the rule itself is never returned even if its name
		/// matches; the nearest matching ancestor wins.
		/// </summary>
		public static RuleSet? FindParentRuleByName(this RuleSet rule, string ruleName)
		{
			var parent = rule.Parent;

			while (parent is not null)
			{
				if (CompareRuleName(ruleName, parent.RuleName))
				{
					return parent;
				}

				parent = parent.Parent;
			}

			return null;
		}

		/// <summary>
		/// Checks only the first child: a match in a later child still gives null.
		/// </summary>
		public static RuleSet? FindFirstImmediateChildMatchByName(this RuleSet rule, string ruleName)
		{
			return rule.Children is not null && rule.Children.Count > 0 && CompareRuleName(ruleName, rule.Children[0].RuleName)
				? rule.Children[0]
				: null;
		}

		public static bool HasFirstImmediateChildMatchByName(this RuleSet rule, string ruleName)
		{
			return FindFirstImmediateChildMatchByName(rule, ruleName) is not null;
		}

		/// <summary>
		/// Returns the first matching child in list order; grandchildren are not searched.
		/// </summary>
		public static RuleSet? FindAnyImmediateChildMatchByName(this RuleSet rule, string ruleName)
		{
			if (rule.Children is not null && rule.Children.Count > 0)
			{
				foreach (var child in rule.Children)
				{
					if (CompareRuleName(ruleName, child.RuleName))
					{
						return child;
					}
				}
			}

			return null;
		}

		public static bool HasAnyImmediateChildMatchByName(this RuleSet rule, string ruleName)
		{
			return FindAnyImmediateChildMatchByName(rule, ruleName) is not null;
		}

		/// <summary>
		/// Ordinal, case-insensitive: "Statement" and "STATEMENT" match. Two null names compare
		/// equal.
		/// </summary>
		private static bool CompareRuleName(string value1, string value2)
		{
			return string.Equals(value1, value2, StringComparison.OrdinalIgnoreCase);
		}
	}
}
