/*
 * Finds repeated text literals in PowerBuilder events and functions and records each occurrence as
 * a code-rule link on the component. FindDuplicateStringLiterals walks the parse tree from the
 * root. Each node that passes IsValidPowerBuilderContainer gets its own case-insensitive
 * dictionary, filled by scanning its subtree for RuleId 154 nodes. Texts seen more than once that
 * pass IsContainsValidValues yield one SearchMatch per occurrence. A second pass attaches every
 * match to its enclosing container item as a VEPowerBuilderLink, and one visited-node set shared
 * by the whole walk keeps any node from being grouped under two containers.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// PBRule46 VERule.
	/// String literals should not be duplicated
	/// </summary>
	[VECategory(VERuleType.Maintainability, VELanguage.PowerBuilder, true, VEMatchType.Text, true)]
	[VEImpactLevel(VERuleImpactLevel.Low)]
	[VERuleTargetItem(VEItemType.PBEvent
			   , VEItemType.PBFunction)]
	public class VEPBRule36 : VECodeRule
	{
		/// <summary>
		/// Used as a lower bound on the extracted text of a literal, so shorter text is never
		/// grouped. With the default of 3, text of length 2 is skipped and text of length 3 is
		/// counted.
		/// </summary>
		public int MAXLENGTH { get; set; }

		/// <summary>
		/// Rule description
		/// </summary>
		public override string Description
		{
			get { return "String literals should not be duplicated"; }
		}


		/// <summary>
		/// Default constructor
		/// </summary>
		public VEPBRule36() :
			this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
		{
			this.MAXLENGTH = 3;
			this.TechDebt = 3;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public VEPBRule36(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
			base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}


		/// <summary>
		/// Doc_GetNonCompliantCode
		/// </summary>
		/// <returns>List of non-compliant code example</returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			var nonCompliantCodes = base.Doc_GetNonCompliantCode();

			// Both messagebox calls pass 'SuccessTest', the repeated literal this example marks.
			// The span markup inside the string colours the marker text when it is shown as HTML.
			nonCompliantCodes.Add("function string TestFunctionCall (int cnt)\r\n\r\n"
				+ "smallint @count  \r\n\r\n"
				+ "if cnt < 1 then\r\n"
				+ "\tmessagebox('SuccessTest','less than 1 found ') <span style=\"color:#FF0000\";><b>//Non compliant code (String literals duplicated below)</b></span>\r\n"
				+ "end if\r\n\r\n"
				+ "messagebox('SuccessTest','test finished') <span style=\"color:#FF0000\";><b>//Non compliant code (String literals duplicated above)</b></span>\r\n"
				+ "@count = 1 \r\n\r\n\r\n"
				+ "return \"\r\n\r\n"
				+ "end function");

			return nonCompliantCodes;
		}

		/// <summary>
		/// Doc_GetCompliantCode
		/// </summary>
		/// <returns>List of compliant code example</returns>
		public override List<string> Doc_GetCompliantCode()
		{
			var compliantCodes = base.Doc_GetCompliantCode();

			// Moving the shared title into a constant leaves each remaining literal appearing
			// once, so no group reaches two members.
			compliantCodes.Add("function string TestFunctionCall (int cnt)\r\n\r\n"
				+ "constant string MSG_Title = 'SuccessTest'\r\n\r\n"
				+ "smallint @count  \r\n\r\n"
				+ "if cnt < 1 then\r\n"
				+ "\tmessagebox(MSG_Title,'less than 1 found ') <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"
				+ "end if\r\n\r\n"
				+ "messagebox(MSG_Title,'test finished') <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"
				+ "@count = 1 \r\n\r\n"
				+ "return \"\r\n\r\n"
				+ "end function");

			return compliantCodes;
		}
		

		/// <summary>
		/// Any of these characters anywhere in a literal makes IsContainsValidValues reject it, so
		/// such literals are never reported, even when they repeat.
		/// </summary>
		private static List<char> operators = new List<char> { '+', '-', '*', '/', '<', '>', '=' };

		/// <summary>
		/// FindDuplicateStringLiterals
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
		{
			this.FindDuplicateStringLiterals(data as VEPBRuleData);
		}

		/// <summary>
		/// Find string literals is duplicated 
		/// </summary>
		/// <param name="data">The data</param>
		private void FindDuplicateStringLiterals(VEPBRuleData data)
		{
			// Null data, data windows and trees with nothing under the root end the check before
			// any scanning.
			if (data.IsNullOrDataWindow())
			{
				return;
			}
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// The link pass reads ContainerFinder, CurrentComponentItem and ComponentLinks, so
			// component data must exist before it runs.
			if (data.ComponentData == null)
			{
				data.SetComponentData();
			}

			// Visited nodes for the whole walk. A node marked here during one container's scan is
			// neither scanned again nor treated as a new container later.
			var processRules = new HashSet<RuleSet>();

			var failResults = new List<SearchMatch>();
			// Detection runs to completion first. The second call only turns the collected matches
			// into links, and it returns at once when there are none.
			this.FindDuplicateStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, processRules);
			this.FindDuplicateStringLiteralsInternal(data, failResults);
		}

		/// <summary>
		/// FindDuplicateStringLiteralsInternal
		/// </summary>
		/// <param name="data">The data</param>
		/// <param name="failResults">The failResults<see cref="List{SearchMatch}"/></param>
		private void FindDuplicateStringLiteralsInternal(VEPBRuleData data, List<SearchMatch> failResults)
		{
			if(failResults.Count == 0)
			{
				return;
			}

			if (data.GlobalData == null)
			{
				return;
			}

			var globalData = data.GlobalData;
			// Links point at RuleItem when it is set, otherwise at the powerobject system type.
			// When both are null, every match is skipped.
			var defaultUndefinedType = this.RuleItem;
			if (defaultUndefinedType == null)
			{
				defaultUndefinedType = data.PBSystemTypes["powerobject"];
			}
			var powerObject = defaultUndefinedType;
			foreach (var item in failResults)
			{
				// Prefers the item whose code encloses the match and falls back to the current
				// component item; a match with neither is dropped.
				var containerItem = data.ComponentData.ContainerFinder.GetContainerItem(item);
				if (containerItem == null)
				{
					containerItem = data.ComponentData.CurrentComponentItem;
					if (containerItem == null)
					{
						continue;
					}
				}
				// The name is the container name, an underscore and the rule ID, so a container
				// named ue_open yields ue_open_ followed by the ID.
				var linkName = containerItem.Name + "_" + this.VERuleID;
				if (powerObject != null)
				{
					var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, linkName) as VEPowerBuilderLink;
					item.CopyLocationInfoTo(link);
					link.Destination = powerObject;
					link.TypeOfLink = VELinkType.CodeRule;
					data.ComponentData.ComponentLinks.Add(link);
				}
			}
		}


		/// <summary>
		/// Process duplicate string literals in each container
		/// </summary>
		/// <param name="contents">The contents<see cref="string"/></param>
		/// <param name="rule">The rule<see cref="RuleSet"/></param>
		/// <param name="failResults">The list of fail results<see cref="List{VELocationInfo}"/></param>
		/// <param name="sourceCodeExtractedId">The sourceCodeExtractedId<see cref="int"/></param>
		private void FindDuplicateStringLiteralsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
		{
			// Literals are compared only inside one container's subtree, never across containers,
			// and a container already marked as visited is not processed again.
			if (rule.IsValidPowerBuilderContainer() &&
				!processRules.Contains(rule))
			{
				processRules.Add(rule);
				// Keys ignore case, so 'Done' and 'DONE' fall into the same group.
				var quoted_strings = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
				this.CheckDuplicateStringLiteralsInInnerScope(contents, rule, quoted_strings, failResults, sourceCodeExtractedId, processRules);

				foreach (var item in quoted_strings)
				{
					// Example: 'SuccessTest' found twice adds two matches, one per occurrence.
					// 'a+b' found twice adds none because of the '+', and a text seen only once
					// adds nothing.
					if (this.IsContainsValidValues(item.Key) && item.Value.Count > 1)
					{
						foreach (var value in item.Value)
						{
							failResults.Add(new SearchMatch(VERuleID, value.SetLinkLocationInfo(), sourceCodeExtractedId));
						}
					}
				}
			}

			// Recursion enters every child, whether or not this node was processed, so containers
			// nested below a non-container node are still reached.
			foreach (var ruleItem in rule.Children)
			{
				this.FindDuplicateStringLiteralsInternal(contents, ruleItem, failResults, sourceCodeExtractedId, processRules);
			}
		}

		private void CheckDuplicateStringLiteralsInInnerScope(string contents, RuleSet rule, Dictionary<string, List<RuleSet>> quoted_strings, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
		{
			// Only RuleId 154 nodes are grouped; their text is cut from contents at the node's
			// location.
			if (154 == rule.RuleId)
			{
				var content = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents, true);
				if (!string.IsNullOrEmpty(content) && content.Length >= MAXLENGTH)
				{
					if (quoted_strings.TryGetValue(content, out var rules))
					{
						rules.Add(rule);
					}
					else
					{
						rules = new List<RuleSet>();
						rules.Add(rule);
						quoted_strings.Add(content, rules);
					}
				}
			}
			// Each unvisited child is marked before descending, so no node lands in a group twice.
			foreach (var item in rule.Children)
            {
				if (!processRules.Contains(item))
                {
					processRules.Add(item);
					this.CheckDuplicateStringLiteralsInInnerScope(contents, item, quoted_strings, failResults, sourceCodeExtractedId, processRules);
				}
            }
		}

		/// <summary>
		/// Returns true only when the text has at least one letter or digit and none of the
		/// operator characters: 'Total' passes, while '---' and 'x=1' fail. An exception is traced
		/// and counts as false.
		/// </summary>
		private bool IsContainsValidValues(string quotedText)
		{
			try
			{
				return quotedText.Any(char.IsLetterOrDigit)
							&& operators.Where(quotedText.Contains).Count() == 0;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}

			return false;
		}
	}
}
