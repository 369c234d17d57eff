/*
 * Reports conditions repeated within one if/elseif chain or one case structure in PowerBuilder
 * events and functions. FindRelatedSameConditionInternal walks the parse tree. For a RuleId 106
 * node it hashes each RuleId 20 child that directly follows a 105 or 58 child. For a RuleId 26
 * node it hashes its first RuleId 69 child and, for each RuleId 24 child, the span of that child's
 * RuleId 21 children. Within one node a dictionary keeps the first location for each hash; when a
 * hash recurs, that first location and each later one go into a set and become SearchMatches,
 * which a second pass links to their containers.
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
	/// PBRule48 VERule.
	/// if/elseif and case clauses should not have the same condition
	/// </summary>
	[VECategory(VERuleType.Maintainability, VELanguage.PowerBuilder, true, VEMatchType.Text, true)]
	[VEImpactLevel(VERuleImpactLevel.Low)]
	[VERuleTargetItem(VEItemType.PBEvent
			   , VEItemType.PBFunction)]
	public class VEPBRule38 : VECodeRule
	{
		/// <summary>
		/// Rule description
		/// </summary>
		public override string Description
		{
			get { return "Related IF/ELSIF statements and WHEN clauses in a CASE should not have the same condition"; }
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public VEPBRule38() :
			this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
		{
			this.TechDebt = 2;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public VEPBRule38(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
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

			// The elseif repeats 'cnt = 1' and the second CASE repeats '11 to 20'; each pair is
			// reported at both of its locations.
			nonCompliantCodes.Add("function string TestFunctionCall (string cnt)\r\n\r\n"
				+ "if cnt = 1 then\r\n"
				+ "\tcnt = 'A';\r\n"
				+ "elseif cnt = 1 then <span style=\"color:#FF0000\";><b>//Non compliant code (If and ElseIf clause is having same condition)</b></span>\r\n"
				+ "\tcnt = 'B';\r\n"
				+ "else \r\n"
				+ "\tcnt = 'C';\r\n"
				+ "end if\r\n\r\n"
				+ "CHOOSE CASE Real(cnt)\r\n\r\n"
				+ "CASE 11 to 20\r\n"
				+ "\t\tsle_message = \" is < 10\"\r\n"
				+ "CASE 11 to 20 <span style=\"color:#FF0000\";><b>//Non compliant code </b></span>\r\n"
				+ "        sle_message = \"is 11 to 20\"\r\n"
				+ "END CHOOSE\r\n\r\n"
				+ "return cnt\r\n\r\n"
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

			// All the conditions differ, so every hash is new and nothing is reported.
			compliantCodes.Add("function string TestFunctionCall (string cnt)\r\n\r\n"
				+ "if cnt = 1 then\r\n"
				+ "\tcnt = 'A';\r\n"
				+ "elseif cnt = 2 then <span style=\"color:#008000;\";><b>//Compliant code</b></span>\r\n"
				+ "\tcnt = 'B';\r\n"
				+ "else \r\n"
				+ "\tcnt = 'C';\r\n"
				+ "end if\r\n\r\n"
				+ "return cnt\r\n\r\n"
				+ "end function");

			return compliantCodes;
		}


		/// <summary>
		/// FindRelatedSameCondition
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
		{
			this.FindRelatedSameCondition(data as VEPBRuleData);
		}

		/// <summary>
		/// Find related if/elseif/case statements with same condition
		/// </summary>
		/// <param name="data">The data</param>
		private void FindRelatedSameCondition(VEPBRuleData data)
		{
			// Null data, data windows and empty trees end the check early.
			if (data.IsNullOrDataWindow())
			{
				return;
			}
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}

			// The link pass depends on component data, so it is created before detection.
			if (data.ComponentData == null)
			{
				data.SetComponentData();
			}

			var failResults = new List<SearchMatch>();
			// Detection collects every duplicate across the tree first. The link pass then returns
			// at once when the list is empty.
			this.FindRelatedSameConditionInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
			this.FindRelatedSameConditionInternal(data, failResults);
		}

		/// <summary>
		/// FindRelatedSameConditionInternal
		/// </summary>
		/// <param name="data">The data</param>
		/// <param name="failResults">The failResults<see cref="List{SearchMatch}"/></param>
		private void FindRelatedSameConditionInternal(VEPBRuleData data, List<SearchMatch> failResults)
		{
			if(failResults.Count == 0)
			{
				return;
			}

			// Without global data no links are written, however many duplicates were found.
			if (data.GlobalData == null)
			{
				return;
			}

			var globalData = data.GlobalData;
			// The destination is RuleItem, or failing that the powerobject system type. When both
			// are missing, the loop adds nothing.
			var defaultUndefinedType = this.RuleItem;
			if (defaultUndefinedType == null)
			{
				defaultUndefinedType = data.PBSystemTypes["powerobject"];
			}
			var powerObject = defaultUndefinedType;
			foreach (var item in failResults)
			{
				// Each match goes to the container enclosing its location, otherwise to the
				// current component item; a match with neither is dropped.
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
				// named of_run gets of_run_ followed by the ID.
				var linkName = containerItem.Name + "_" + this.VERuleID;
				if (powerObject != null)
				{
					var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, linkName) as VEPowerBuilderLink;
					// The link takes the condition's own location, so each duplicate is linked
					// where it appears.
					item.CopyLocationInfoTo(link);
					link.Destination = powerObject;
					link.TypeOfLink = VELinkType.CodeRule;
					data.ComponentData.ComponentLinks.Add(link);
				}
			}
		}
		
		/// <summary>
		/// Process related if/elseif/case with same condition scenarios in each container
		/// </summary>
		/// <param name="contents">The contents<see cref="string"/></param>
		/// <param name="rule">The rule<see cref="RuleSet"/></param>
		/// <param name="failResults">The list of fail results<see cref="List{VELocationInfo}"/></param>
		/// <param name="sourceCodeExtractedId">The sourceCodeExtractedId<see cref="int"/></param>
		private void FindRelatedSameConditionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
		{
			// Conditions are compared only among the direct children of one 106 node. A nested if
			// is a separate node, reached by the recursion below, with its own dictionary.
			if(106 == rule.RuleId)
			{
				if(rule.Children.Count > 0)
				{
					var condtionsDictionary = new Dictionary<string, VELocationInfo>();
					var failedLocationInfos = new HashSet<VELocationInfo>();

					string conditionHashcode = null;
					VELocationInfo locationInfo = rule.SetLinkLocationInfo();
					var childrenCount = rule.Children.Count;
					for (int i = 0; i < childrenCount; i++)
					{
						var childRuleItem = rule.Children[i];
						// Find if/elseif condition in childrenRule items
						if (childRuleItem.RuleId == 105 || childRuleItem.RuleId == 58)
                        {
							// Only the next sibling is considered, and only when it has RuleId 20.
							// Children 105, 20, ..., 58, 20 give two conditions, while a 105 or 58
							// in the last position gives none.
							if (i + 1 < childrenCount)
							{
								var conditionChildRuleItem = rule.Children[i + 1];
								if (conditionChildRuleItem.RuleId == 20)
								{
									locationInfo = conditionChildRuleItem.SetLinkLocationInfo();
									conditionHashcode = this.GetHashCode(locationInfo, contents);
									// Empty condition text hashes to null and is skipped, so it
									// never matches anything.
									if (!string.IsNullOrEmpty(conditionHashcode))
									{
										// Example: for conditions 'cnt = 1', 'cnt = 2', 'cnt = 1',
										// the first two are stored, then the third adds itself and
										// the first to the set. A fourth 'cnt = 1' adds only
										// itself.
										if (condtionsDictionary.ContainsKey(conditionHashcode))
										{
											if (!failedLocationInfos.Contains(locationInfo))
											{
												failedLocationInfos.Add(locationInfo);
											}

											if (!failedLocationInfos.Contains(condtionsDictionary[conditionHashcode]))
											{
												failedLocationInfos.Add(condtionsDictionary[conditionHashcode]);
											}
										}
										else
										{
											condtionsDictionary.Add(conditionHashcode, locationInfo);
										}
									}
								}
							}
						}
					}

					// One match per collected location, so each occurrence of a repeated condition
					// is reported separately.
					foreach (var item in failedLocationInfos)
					{
						failResults.Add(new SearchMatch(VERuleID, item, sourceCodeExtractedId));
					}
				}
			}
			else if (26 == rule.RuleId && rule.Children.Count > 0)
            {
				// A fresh dictionary per case node keeps comparisons within one case structure.
				var condtionsDictionary = new Dictionary<string, VELocationInfo>();
				var failedLocationInfos = new HashSet<VELocationInfo>();

				string conditionHashcode = null;
				VELocationInfo locationInfo = rule.SetLinkLocationInfo();

				// Find on <Case ident> combination of CASE <ident> WHEN <ident> statement 
				var caseIdentController = rule.Children.FirstOrDefault(c => c.RuleId == 69);
				// The case subject goes into the same dictionary as the clauses, so a clause whose
				// text hashes the same as the subject is reported together with it.
				if (caseIdentController != null)
				{
					locationInfo = caseIdentController.SetLinkLocationInfo();
					conditionHashcode = this.GetHashCode(locationInfo, contents);

					if (!string.IsNullOrEmpty(conditionHashcode))
					{
						if (condtionsDictionary.ContainsKey(conditionHashcode))
						{
							if (!failedLocationInfos.Contains(locationInfo))
							{
								failedLocationInfos.Add(locationInfo);
							}

							if (!failedLocationInfos.Contains(condtionsDictionary[conditionHashcode]))
							{
								failedLocationInfos.Add(condtionsDictionary[conditionHashcode]);
							}
						}
						else
						{
							condtionsDictionary.Add(conditionHashcode, locationInfo);
						}
					}
				}

				var caseItemRules = rule.Children.Where(c => 24 == c.RuleId).ToList();
				if (caseItemRules != null && caseItemRules.Count > 0)
				{
					foreach(var caseItemRule in caseItemRules)
                    {
						// A case item without children contributes no clause.
						if (caseItemRule.Children.Count > 0 )
                        {
							// Find when clause <Ident> statment list
							var tempRuleSets = caseItemRule.Children.Where(c => 21 == c.RuleId).ToList();
							if (tempRuleSets != null && tempRuleSets.Count > 0)
							{
								// The clause spans from its first to its last RuleId 21 child, so
								// a multi-part clause is compared as one text. Two items that both
								// read '11 to 20' hash equal and are both reported.
								locationInfo = tempRuleSets[0].SetLinkLocationInfo();

								if(tempRuleSets.Count > 1)
								{
									locationInfo.EndIndex = tempRuleSets.Last().SetLinkLocationInfo().EndIndex;
								}

								conditionHashcode = this.GetHashCode(locationInfo, contents);

								if (!string.IsNullOrEmpty(conditionHashcode))
								{
									if (condtionsDictionary.ContainsKey(conditionHashcode))
									{
										if (!failedLocationInfos.Contains(locationInfo))
										{
											failedLocationInfos.Add(locationInfo);
										}

										if (!failedLocationInfos.Contains(condtionsDictionary[conditionHashcode]))
										{
											failedLocationInfos.Add(condtionsDictionary[conditionHashcode]);
										}
									}
									else
									{
										condtionsDictionary.Add(conditionHashcode, locationInfo);
									}
								}
							}
						}
					}
				}

				// Duplicates from the subject and the clauses are reported together once the whole
				// case node is done.
				foreach (var item in failedLocationInfos)
				{
					failResults.Add(new SearchMatch(VERuleID, item, sourceCodeExtractedId));
				}
			}

			// Every child is visited whatever this node was, so if and case structures nested
			// anywhere are checked independently.
			foreach (var item in rule.Children)
			{
				this.FindRelatedSameConditionInternal(contents, item, failResults, sourceCodeExtractedId);
			}
		}

		/// <summary>
		/// Extracts the text at the location with GetContent (third argument false) and hashes it
		/// with RemoveSpaceAndCreateHash. Empty text returns null, which callers skip.
		/// </summary>
		private string GetHashCode(VELocationInfo locationInfo, string contents)
		{
			var content = VECodeRuleHelper.GetContent(locationInfo, contents, false);
			if (string.IsNullOrEmpty(content))
			{
				return null;
			}

			// Whitespace is stripped before hashing, whatever line endings the source
			// uses.
			if (contents.Contains(Environment.NewLine))
			{
				return VECodeRuleHelper.RemoveSpaceAndCreateHash(content, true);
			}

			return VECodeRuleHelper.RemoveSpaceAndCreateHash(content, true);
		}
	}
}
