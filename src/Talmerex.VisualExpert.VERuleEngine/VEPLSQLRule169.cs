/*
 * Reports PL/SQL comments whose text matches any of the rule's regular expressions. It reads
 * comment items for the current extracted source from the parser's global declaration table. Each
 * item's text is cut out of Contents by start and end index and tested against RegularExpressions.
 * A hit adds one SearchMatch at the comment's position to FailResults.
 */
using Talmerex.VisualExpert.Common.Model;
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using Engine.Tools;
	using ParserManagerV2;
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;

	public class VEPLSQLRule169 : VECodeRule
	{
		public override string Description
		{
			get { return "Track comments matching a regular expression"; }
		}

		/// <summary>
		/// The default pattern matches REVIEW in any case as a whole word. The lookarounds reject a
		/// letter, digit or underscore on either side, so --REVIEW and "Review Comments" match,
		/// while PREVIEW and REVIEWED do not.
		/// </summary>
		public VEPLSQLRule169() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Regex, true, new List<string>() { @"(?<![\w\d])((?i)REVIEW(?-i))(?![\w\d])" })
		{
			TechDebt = 2;
		}

		/// <summary>
		/// Unlike the parameterless constructor, matchType defaults to Text here and no pattern
		/// list is supplied.
		/// </summary>
		public VEPLSQLRule169(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("/*\r\n* Review Comments\r\n*/\r\nBEGIN\r\n  NULL;\t--REVIEW  <span style=\"color:#FF0000\";><b>--Non compliant code (Tracked comment matching expression)</b></span>\r\nEND;");
			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			TrackCommentsRegularExpression(data);
		}

		#region Helper Methods

		private void TrackCommentsRegularExpression(VERuleData data)
		{
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			TrackCommentsRegularExpressionInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
		}

		private void TrackCommentsRegularExpressionInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			foreach (var urItem in data.GlobalDeclarations)
			{
				this.CheckComments(urItem, failResults, sourceCodeExtractedId, contents);
			}
		}

		private void CheckComments(KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
		{
			if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
			{
				// The whole extracted comment, markers included, is tested without trimming, so a
				// pattern can match anywhere in it.
				string value = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);

				if (!string.IsNullOrEmpty(value) && this.IsInValidComment(value))
				{
					SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.Value.StartIndex,
						urItem.Value.EndIndex,
						urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
					searchMatch.ReferencedRule = this;
					failResults.Add(searchMatch);
				}
			}
		}

		/// <summary>
		/// Returns true at the first regex that matches, so a comment yields one report even when
		/// several patterns hit. An exception while matching is logged and treated as no match, so
		/// that comment is not reported.
		/// </summary>
		private bool IsInValidComment(string comment)
		{
			try
			{
				foreach (Regex regex in this.RegularExpressions)
				{
					var match = regex.Match(comment);
					if (match != null && match.Success == true)
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(new Exception("VEPLSQLRule169.IsValidComment()", e));
			}

			return false;
		}

		#endregion
	}
}
