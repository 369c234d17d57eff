/*
 * Reports conditional structures whose branches all carry the same body, in PowerBuilder events
 * and functions. FindSameImplementationInConditionalStructure walks the whole parse tree. RuleId
 * 106 and 127 nodes that pass a CheckRuleExist test go to CheckIfStatement, while RuleId 26 nodes
 * have their RuleId 24 children compared in place. GetHashCode reduces each branch body to a hash
 * of its text, and a structure fails when two or more branches were hashed and all the hashes are
 * equal. A second pass then turns failures into VEPowerBuilderLinks on their enclosing container,
 * which needs ComponentData to be set first.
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
	/// PBRule47 VERule.
	/// Identical implementation for if/elseif/else blocks should be avoided.
	/// </summary>
	[VECategory(VERuleType.Maintainability, VELanguage.PowerBuilder, true, VEMatchType.Text, true)]
	[VEImpactLevel(VERuleImpactLevel.Low)]
	[VERuleTargetItem(VEItemType.PBEvent
			   , VEItemType.PBFunction)]
	public class VEPBRule37 : VECodeRule
	{
		/// <summary>
		/// Rule description
		/// </summary>
		public override string Description
		{
			get { return "All branches in a conditional structure should not have exactly the same implementation"; }
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public VEPBRule37() :
			this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
		{
			this.TechDebt = 2;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public VEPBRule37(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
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

			// The then, elseif and else parts all assign 'B', so the three branch hashes are equal
			// and the if is reported once.
			nonCompliantCodes.Add("function string TestFunctionCall (string cnt)\r\n\r\n"
				+ "if cnt = 1 then\r\n"
				+ "\tcnt = 'B'; \r\n"
				+ "elseif cnt = 2 then\r\n"
				+ "\tcnt = 'B'; <span style=\"color:#FF0000\";><b>//Non compliant code (Else if section is having same implementation as below)</b></span>\r\n"
				+ "else \r\n"
				+ "\tcnt = 'B'; <span style=\"color:#FF0000\";><b>//Non compliant code (Else section is having same implementation as above)</b></span>\r\n"
				+ "end if\r\n\r\n"
				+ "return cnt\r\n\r\n"
				+ "end function");

			// The same case with return statements: three identical bodies.
			nonCompliantCodes.Add("function int TestFunctionCall()\r\n\r\n"
				+ "int @count = 1 \r\n\r\n"
				+ "if aa_value1 < aa_value2 then\r\n"
				+ "\treturn @count\r\n"
				+ "elseif aa_value1 = aa_value2 then\r\n"
				+ "\treturn @count <span style=\"color:#FF0000\";><b>//Non compliant code (Else if section is having same implementation as below)</b></span>\r\n"
				+ "else\r\n"
				+ "\treturn @count <span style=\"color:#FF0000\";><b>//Non compliant code (Else section is having same implementation as above)</b></span>\r\n"
				+ "end if\r\n\r\n"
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

			// The two bodies differ and give two distinct hashes, so nothing is reported.
			compliantCodes.Add("function string TestFunctionCall (string cnt)\r\n\r\n"
				+ "if cnt = 1 then\r\n"
				+ "\tcnt = 'B'; \r\n"
				+ "else\r\n"
				+ "\tcnt = 'A'; <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"
				+ "end if\r\n\r\n"
				+ "return cnt\r\n\r\n"
				+ "end function");

			// The bodies differ only in the returned variable, which is enough to produce distinct
			// hashes.
			compliantCodes.Add("function int TestFunctionCall()\r\n\r\n"
				+ "int @count = 1 \r\n"
				+ "int @count1 = 0\r\n\r\n"
				+ "if aa_value1 < aa_value2 then\r\n"
				+ "\treturn @count\r\n"
				+ "elseif aa_value1 = aa_value2 then\r\n"
				+ "\treturn @count1 <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"
				+ "end if\r\n\r\n"
				+ "end function");

			return compliantCodes;
		}
		

		/// <summary>
		/// FindSameImplementationInConditionalStructure
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
		{
			this.FindSameImplementationInConditionalStructure(data as VEPBRuleData);
		}

		/// <summary>
		/// Find same implementation in if/elseif/else block statement
		/// </summary>
		/// <param name="data">The data</param>
		private void FindSameImplementationInConditionalStructure(VEPBRuleData data)
		{
			// Stops for null data, data windows or an empty tree before component data is touched.
			if (data.IsNullOrDataWindow())
			{
				return;
			}
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// Built here because the link pass reads its ContainerFinder, CurrentComponentItem and
			// ComponentLinks.
			if (data.ComponentData == null)
			{
				data.SetComponentData();
			}

			var failResults = new List<SearchMatch>();
			// Detection over the whole tree must finish first. The link pass then returns early
			// when nothing failed.
			this.FindSameImplementationInConditionalStructureInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
			this.FindSameImplementationInConditionalStructureInternal(data, failResults);
		}

		/// <summary>
		/// FindSameImplementationInConditionalStructureInternal
		/// </summary>
		/// <param name="data">The data</param>
		/// <param name="failResults">The failResults<see cref="List{SearchMatch}"/></param>
		private void FindSameImplementationInConditionalStructureInternal(VEPBRuleData data, List<SearchMatch> failResults)
		{
			if(failResults.Count == 0)
			{
				return;
			}

			// Missing global data suppresses all links, even for real findings.
			if (data.GlobalData == null)
			{
				return;
			}

			var globalData = data.GlobalData;
			// The link destination is RuleItem if set, otherwise the powerobject system type. With
			// neither, no link is added.
			var defaultUndefinedType = this.RuleItem;
			if (defaultUndefinedType == null)
			{
				defaultUndefinedType = data.PBSystemTypes["powerobject"];
			}
			var powerObject = defaultUndefinedType;
			foreach (var item in failResults)
			{
				// Attaches the finding to the container enclosing its location, otherwise to the
				// current component item; findings with neither are skipped.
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
				// named of_check gets of_check_ followed by the ID.
				var linkName = containerItem.Name + "_" + this.VERuleID;
				if (powerObject != null)
				{
					var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, linkName) as VEPowerBuilderLink;
					// The link takes the finding's location, which covers the whole conditional
					// structure rather than one branch.
					item.CopyLocationInfoTo(link);
					link.Destination = powerObject;
					link.TypeOfLink = VELinkType.CodeRule;
					data.ComponentData.ComponentLinks.Add(link);
				}
			}
		}


		/// <summary>
		/// Process same implementation in if/elseif/else block statement scenarios in each container
		/// </summary>
		/// <param name="contents">The contents<see cref="string"/></param>
		/// <param name="rule">The rule<see cref="RuleSet"/></param>
		/// <param name="failResults">The list of fail results<see cref="List{VELocationInfo}"/></param>
		/// <param name="sourceCodeExtractedId">The sourceCodeExtractedId<see cref="int"/></param>
		private void FindSameImplementationInConditionalStructureInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// A 106 node is checked only when it has children and CheckRuleExist returns true for
			// RuleId 57 on it. A 127 node needs the same result for RuleId 92.
			if (106 == rule.RuleId && rule.Children.Count > 0 && VERuleHelper.CheckRuleExist(rule, 57))
			{
				this.CheckIfStatement(contents, rule, failResults, sourceCodeExtractedId);
			}

			if (127 == rule.RuleId)
			{
				if (rule.Children.Count > 0 && VERuleHelper.CheckRuleExist(rule, 92))
				{
					this.CheckIfStatement(contents, rule, failResults, sourceCodeExtractedId);
				}
			}
			else if (26 == rule.RuleId && rule.Children.Count > 0)
			{
				// Only RuleId 24 children are compared as branches. Other children are still
				// visited by the recursion at the end.
				var caseItemRules = rule.Children.Where(c => 24 == c.RuleId).ToList();
				if (caseItemRules != null && caseItemRules.Count > 0)
				{
					var hashCodes = new HashSet<string>();
					int matchedCount = 0;
					string hashCodeStr = null;
					// Starts at the whole node and is replaced for every branch that has a body.
					var locationInfo = rule.SetLinkLocationInfo();

					foreach (var caseItemRule in caseItemRules)
					{
						if (caseItemRule.Children.Count > 0)
						{
							// A branch body spans from its first to its last RuleId 146 child, so
							// any text between them is hashed too. A branch with no such child is
							// not counted.
							var tempRuleSets = caseItemRule.Children.Where(c => 146 == c.RuleId).ToList();
							if (tempRuleSets != null && tempRuleSets.Count > 0)
							{
								locationInfo = tempRuleSets[0].SetLinkLocationInfo();

								if (tempRuleSets.Count > 1)
								{
									locationInfo.EndIndex = tempRuleSets.Last().SetLinkLocationInfo().EndIndex;
								}

								// Empty text hashes to null, which still counts as a branch and as
								// one distinct value in the set.
								hashCodeStr = this.GetHashCode(locationInfo, contents);
								matchedCount++;
								if (!hashCodes.Contains(hashCodeStr))
								{
									hashCodes.Add(hashCodeStr);
								}
							}
						}
					}

					// Example: hashes H, H, H give matchedCount 3 and one distinct value, so the
					// node is reported at its own location. H, H, K give two values and pass, and
					// a single hashed branch never fails.
					if (matchedCount > 1 && hashCodes.Count == 1)
					{
						failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
					}
				}
			}

			// Every child is visited, so conditionals nested inside a branch are judged on their
			// own.
			foreach (var item in rule.Children)
			{
				this.FindSameImplementationInConditionalStructureInternal(contents, item, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Splits the node through FillStatementsForIfCondition into then statements, one statement
		/// list per elseif, and else statements. Each non-empty list is one branch, hashed over the
		/// span from its first to its last statement. The pass rule matches the case check: at
		/// least two branches with one distinct hash, so an if with only a then part never fails.
		/// </summary>
		private void CheckIfStatement(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			var hashCodes = new HashSet<string>();
			string hashCodeStr = null;
			var locationInfo = rule.SetLinkLocationInfo();

			var thenRuleList = new List<RuleSet>();
			var elseifStatements = new Dictionary<int, List<RuleSet>>();
			var elseList = new List<RuleSet>();
			VERuleHelper.FillStatementsForIfCondition(rule, ref thenRuleList, ref elseifStatements, ref elseList);

			int matchedCount = 0;
			if (thenRuleList.Count > 0)
			{
				locationInfo = thenRuleList[0].SetLinkLocationInfo();
				if (thenRuleList.Count > 1)
				{
					locationInfo.EndIndex = thenRuleList.Last().SetLinkLocationInfo().EndIndex;
				}

				hashCodeStr = this.GetHashCode(locationInfo, contents);
				matchedCount++;
				if (!hashCodes.Contains(hashCodeStr))
				{
					hashCodes.Add(hashCodeStr);
				}
			}
			if (elseifStatements.Count > 0)
            {
				// The enumeration order of the elseif lists does not change the result, since only
				// the count and the set of hashes are compared.
				foreach(var item in elseifStatements.Values)
                {
					if (item.Count > 0)
					{
						locationInfo = item[0].SetLinkLocationInfo();
						if (item.Count > 1)
						{
							locationInfo.EndIndex = item.Last().SetLinkLocationInfo().EndIndex;
						}

						hashCodeStr = this.GetHashCode(locationInfo, contents);
						matchedCount++;
						if (!hashCodes.Contains(hashCodeStr))
						{
							hashCodes.Add(hashCodeStr);
						}
					}
				}
            }
			// An else with no statements adds no branch, so an if with one then part and an empty
			// else cannot fail.
			if (elseList.Count > 0)
			{
				locationInfo = elseList[0].SetLinkLocationInfo();
				if (elseList.Count > 1)
				{
					locationInfo.EndIndex = elseList.Last().SetLinkLocationInfo().EndIndex;
				}

				hashCodeStr = this.GetHashCode(locationInfo, contents);
				matchedCount++;
				if (!hashCodes.Contains(hashCodeStr))
				{
					hashCodes.Add(hashCodeStr);
				}
			}

			// Reported once for the whole if, located at the node itself.
			if (matchedCount > 1 && hashCodes.Count == 1)
			{
				failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
			}
		}

		/// <summary>
		/// Cuts the text at the location out of contents with GetContent (third argument true) and
		/// hashes it with RemoveSpaceAndCreateHash. Empty text gives null.
		/// </summary>
		private string GetHashCode(VELocationInfo locationInfo, string contents)
		{
			var content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
			if (string.IsNullOrEmpty(content))
			{
				return null;
			}

			return VECodeRuleHelper.RemoveSpaceAndCreateHash(content, false);
		}
	}
}
