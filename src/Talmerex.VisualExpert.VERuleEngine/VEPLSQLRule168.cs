using Talmerex.VisualExpert.Common.Model;
namespace Talmerex.VisualExpert.VERuleEngine
{
	using Common;
	using Engine.Tools;
	using ParserManagerV2;
	using System;
	using System.Collections.Generic;

	public class VEPLSQLRule168 : VECodeRule
	{
		public const string NOSONAR = "NOSONAR";
		public override string Description
		{
			get { return "Track uses of NOSONAR comments"; }
		}

		public VEPLSQLRule168() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			TechDebt = 1;
		}

		public VEPLSQLRule168(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> nonCompliantCodes = base.Doc_GetNonCompliantCode();

			nonCompliantCodes.Add("SELECT *  --NOSONAR : Add specific columns which is required.  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\nFROM Person.Address");
			return nonCompliantCodes;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> compliantCodes = base.Doc_GetCompliantCode();

			return compliantCodes;
		}

		public override void Process(VERuleData data)
		{
			FindNOSONAR(data);
		}

		#region Helper Methods

		private void FindNOSONAR(VERuleData data)
		{
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// GlobalData must be a PlSqlParserGlobalData; with any other type the as-cast yields
			// null and the loop over GlobalDeclarations throws.
			FindNOSONARInternal(data.GlobalData as PlSqlParserGlobalData, data.Contents, data.FailResults, data.SourceCodeExtractedId);
		}

		private void FindNOSONARInternal(PlSqlParserGlobalData data, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			foreach (var urItem in data.GlobalDeclarations)
			{
				this.CheckNOSONAR(urItem, failResults, sourceCodeExtractedId, contents);
			}
		}

		private void CheckNOSONAR(KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem, List<SearchMatch> failResults, int sourceCodeExtractedId, string contents)
		{
			// Only comment items from the source being checked are tested; all other entries in
			// the table are ignored.
			if (urItem.Value.Type == VEItemType.PL_Comment && urItem.Value.SourceCodeExtractedId == sourceCodeExtractedId)
			{
				string value = VECodeRuleHelper.GetContent(urItem.Value.StartIndex, urItem.Value.EndIndex, contents, true);

				if (!string.IsNullOrEmpty(value))
				{
					value = value.TrimCommentString();

					if (!string.IsNullOrEmpty(value) && value.StartsWith(NOSONAR, StringComparison.OrdinalIgnoreCase))
					{
						// The position comes from the comment item's own indices, line and column,
						// because the comment is taken from the declaration table rather than from
						// an AST node.
						SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, sourceCodeExtractedId, FindMatch.Items);
						searchMatch.ReferencedRule = this;
						failResults.Add(searchMatch);
					}
				}
			}
		}

		#endregion
	}
}
