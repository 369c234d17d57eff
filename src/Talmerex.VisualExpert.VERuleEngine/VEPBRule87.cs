/*
 * Flags PowerBuilder return statements whose returned value does not fit the declared return type
 * of the function around them. CheckFunctionReturnType works in two phases. First, the recursive
 * overloads walk the syntax tree to find functions and their return statements. Literal and
 * boolean returns are judged at once, while returns of named values are saved as PBRule87Data
 * items. Second, each saved item is matched by line number and name against the component's
 * dependent, unresolved or general links, and the linked item's ancestors are checked. Each
 * failure becomes a CodeRule link added to the component's links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Rule number 87: Function return type does not match with the actual variable returned
	/// </summary>
	public class VEPBRule87 : VECodeRule
	{
		/// <summary>
		/// Gets the description of the rule
		/// </summary>
		/// <value>The description of the rule</value>
		public override string Description { get { return "Function return type does not match with the actual variable returned"; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPBRule87"/> class.
		/// </summary>
		public VEPBRule87() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
		{
			this.TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPBRule87"/> class.
		/// </summary>
		/// <param name="cateotry">The category of the rule.</param>
		/// <param name="impactLevel">The impact level of the rule.</param>
		/// <param name="veLanguage">The VELanguage of the rule.</param>
		/// <param name="active">If true the rule is used by default.</param>
		/// <param name="matchType">Defines the type of a match for a rule. Warning this parameter does not have value for all rules</param>
		/// <param name="isIgnoreCase">Defines if pattern must be case sensitive or not for a rule that have a pattern parameter</param>
		/// <param name="regexPatterns">The patterns needed for regular expression check (RegEx based rules only)</param>
		public VEPBRule87(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		/// <summary>
		/// Gets the source code to display in case a non-compliant object is established.
		/// </summary>
		/// <returns>A list of strings that contains an example.</returns>
		public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstExamples = base.Doc_GetNonCompliantCode();

			// The non-compliant example returns a LONGLONG argument from an integer function; the
			// span markup colours and bolds the marker comment.
			lstExamples.Add(@"function integer CheckFunctionReturnType (string id, LONGLONG quantity)

Return quantity <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

end function");

			return lstExamples;
		}

		/// <summary>
		/// Gets the source code to display in case a compliant object is established.
		/// </summary>
		/// <returns>A list of strings that contains an example.</returns>
		public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
		{
			List<string> lstExamples = base.Doc_GetCompliantCode();

			// The compliant example reverses the types, so an integer value is returned through a
			// LONGLONG function.
			lstExamples.Add(@"function LONGLONG CheckFunctionReturnType (string id, integer quantity)

Return quantity <span style=""color:#008000"";><b>//Compliant code</b></span>

end function");

			return lstExamples;
		}

		/// <summary>
		/// Process the rule
		/// </summary>
		/// <param name="data">this data of the current file</param>
		public override void Process(VERuleData data)
		{			
			// Any exception from the check is written to the trace and not rethrown, so one
			// failing file stops only this rule's result for that file.
			try
			{				
				// The as cast yields null when data is not a VEPBRuleData.
				this.CheckFunctionReturnType(data as VEPBRuleData);
			}
			catch (System.Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		private void CheckFunctionReturnType(VEPBRuleData data)
		{			
			if (data.IsNullOrDataWindow())
			{
				return;
			}
			
			// A root with no children has nothing to scan, so no links are produced.
			if (data.ASTBuilder.Root.Children.Count == 0)
			{
				return;
			}
			
			var failResults = new List<SearchMatch>();
			var failData = new List<PBRule87Data>();
			
			// The order is required: the tree scan fills failResults and failData, and the second
			// overload reads failData to resolve deferred returns before it turns all failures
			// into links.
			CheckFunctionReturnTypeInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, failData);			
			CheckFunctionReturnTypeInternal(data, failResults, failData);			
		}
		
		private void CheckFunctionReturnTypeInternal(VEPBRuleData data, List<SearchMatch> failResults, List<PBRule87Data> failData)
		{			
			if (failData.Count > 0)
			{													
				// These groupings are built lazily, at most once per call, and then reused for
				// every deferred item, so each collection is flattened only if some item needs it.
				IEnumerable<IGrouping<int, VEDependantLink>> dependentLinksLines = null;
				IEnumerable<IGrouping<int, VEPowerBuilderLink>> unResolvedLinksLines = null;
				IEnumerable<IGrouping<int, VEParserLinkBase>> allLinksLines = null;

				foreach (var failItem in failData)
				{																										
					var isFound = false;
					
					// Items built from a RuleId 11 node set this flag and are searched only among
					// dependent references. Items built from a RuleId 100 node are searched among
					// unresolved references first, then among all links.
					if (failItem.NeedToCheckDependentLink)
					{
						if (dependentLinksLines == null)
							dependentLinksLines = data.ComponentData.CurrentComponent.GlobalDependantReferences.Values.SelectMany(v => v).GroupBy(g => g.LineNumber);

						foreach (var dependentLinksAtLine in dependentLinksLines)
						{
							// A link matches only if it is on the same line as the item's
							// FindLinkLocationinfo and its name equals LinkName, ignoring case.
							if (dependentLinksAtLine.Key == failItem.FindLinkLocationinfo.LineNumber)
							{
								foreach (var link in dependentLinksAtLine)
								{
									if (string.Equals(link.Name, failItem.LinkName, StringComparison.OrdinalIgnoreCase))
									{
										isFound = true;
										
										// The link at the end of the Next chain is the one whose
										// destination is checked; if that is null, nothing is
										// reported for this item.
										var lastLink = GetLastDependentLink(link);
										
										if (lastLink != null)
											this.CheckCompatibility(data, lastLink, failItem, failResults);										
										
										if (isFound)
											break;										
									}
								}
								
								if (isFound)
									break;
							}
						}
					} 
					else
					{
						if (unResolvedLinksLines == null)
							unResolvedLinksLines = data.ComponentData.CurrentComponent.GlobalUnresolvedReferences.Values.SelectMany(v => v).GroupBy(g => g.LineNumber);
						
						foreach (var unResolvedLinksAtLine in unResolvedLinksLines)
						{
							if (unResolvedLinksAtLine.Key == failItem.FindLinkLocationinfo.LineNumber)
							{
								foreach (var unResolvedLink in unResolvedLinksAtLine)
								{
									if (string.Equals(unResolvedLink.Name, failItem.LinkName, StringComparison.OrdinalIgnoreCase))
									{
										isFound = true;
										
										this.CheckCompatibility(data, unResolvedLink, failItem, failResults);
										
										if (isFound)
											break;									
									}
								}
								
								if (isFound)
									break;
							}
						}
						
						// The general link list is searched only when no unresolved reference
						// matched. An item found in neither produces no failure.
						if (!isFound)
						{
							if (allLinksLines == null)
								allLinksLines = data.ComponentData.CurrentComponent.Links.ToList().GroupBy(g => g.LineNumber);
							
							foreach (var allLinksAtLine in allLinksLines)
							{
								if (allLinksAtLine.Key == failItem.FindLinkLocationinfo.LineNumber)
								{
									foreach (var otherLink in allLinksAtLine)
									{
										if (string.Equals(otherLink.Name, failItem.LinkName, StringComparison.OrdinalIgnoreCase))
										{
											isFound = true;
											
											this.CheckCompatibility(data, otherLink, failItem, failResults);
											
											if (isFound)
												break;										
										}
									}
									
									if (isFound)
										break;
								}
							}
						}
					}
				}
			}
			
			if (failResults.Count == 0)
				return;
			
			// The fallback is the "powerobject" entry of PBSystemTypes, used as the destination
			// when the rule has no RuleItem.
			var ruleItem = this.RuleItem;
			
			if (ruleItem == null)
				ruleItem = data.PBSystemTypes["powerobject"];
				
			var theRightItem = ruleItem;
			
			if (theRightItem == null)
				return;
			
			foreach (var failResult in failResults)
			{															
				// A failure whose container cannot be found, with no current component item to
				// fall back on, is skipped without a link.
				var container = data.ComponentData.ContainerFinder.GetContainerIncludingTypeAndComponent(failResult);
				
				if (container == null)
				{
					container = data.ComponentData.CurrentComponentItem;
			
					if (container == null)
						continue;					
				}
				
				// The reference name joins the container name, an underscore and the rule ID; for
				// example, container f_calc with rule ID 87 gives "f_calc_87".
				var refName = container.Name + "_" + this.VERuleID;
				
				var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, refName) as VEPowerBuilderLink;
				
				// The link takes its location from the failing return statement, so the finding
				// points at that statement.
				failResult.CopyLocationInfoTo(link);
				
				link.Destination = theRightItem;
				
				link.TypeOfLink = VELinkType.CodeRule;
				
				data.ComponentData.ComponentLinks.Add(link);
			}
		}
		
		/// <summary>
		/// Adds a failure unless the link's destination is a VEPowerBuilderItem with a compatible
		/// ancestor. A null destination, or one of another type, is reported as a failure.
		/// </summary>
		private void CheckCompatibility(VEPBRuleData data, VEParserLinkBase link, PBRule87Data failItem, List<SearchMatch> failResults)
		{
			var isResultValid = false;
			
			if (link.Destination != null)
			{
				var item = link.Destination as VEPowerBuilderItem;
				
				if (item != null)
				{
					if (item.Ancestor != null)
					{
						// The walk starts at the destination's ancestor, not the destination
						// itself, and stops at the first ancestor name accepted by
						// IsCompatibility.
						for (var it = item.Ancestor; it != null; it = (VEPowerBuilderItem)it.Ancestor)
						{
							if (IsCompatibility(failItem.FunctionReturnType.ToLower(), it.Name.ToLower()))
							{
								isResultValid = true;
								break;
							}
						}		
					}
					else if ((int)item.Type == (int)VEPBTypes.Event)
					{					
						// For an event destination with no ancestor, the event's parent is
						// resolved instead, and only that found item's direct ancestor name is
						// compared.
						if (item.Parent != null)					
							item = item.Parent;
						
						var id = VERuleHelper.FindItemAncestorInCurrentOrBaseTypes(item, link as VEPowerBuilderLink, data.ComponentData.CurrentComponent, data.PBSystemTypes);
				
						if (id != null && id.Ancestor != null && IsCompatibility(failItem.FunctionReturnType.ToLower(), id.Ancestor.Name.ToLower()))
						{
							isResultValid = true;									
						}
					}
				}
			}
			
			// The failure is placed at the return statement's location, not at the link.
			if (!isResultValid)
				failResults.Add(new SearchMatch(this.VERuleID, failItem.FailReturnStatementLocationInfo, failItem.SourceCodeExtractedId));			
		}
				
		/// <summary>
		/// Follows Next until it is null and returns the final link; a chain with a single link
		/// returns that link unchanged.
		/// </summary>
		private VEDependantLink GetLastDependentLink(VEDependantLink link)
		{
			while (link.Next != null)
			{
				link = link.Next;
			}
			
			return link;
		}	

		#region Recursive functions
		
		//This function iterates each parent function ruleset.
		//If found a function with return type then it iterates through function body through a common function
		private void CheckFunctionReturnTypeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, List<PBRule87Data> failData)
		{						
			// A RuleId 79 node is checked before its children are visited, and the recursion goes
			// on into its children afterwards. The return type is read from its first child with
			// RuleId 39, and an empty result skips the return scan.
			if (79 == rule.RuleId)
			{
				var function_body = rule.Children.FirstOrDefault(c => 39 == c.RuleId);
				
				if (function_body != null)
				{
					var functionReturnType = VECodeRuleHelper.GetContent(function_body, contents, true);
					
					if (!string.IsNullOrEmpty(functionReturnType))
						CheckReturnStatements(rule, rule, functionReturnType, contents, failResults, failData, sourceCodeExtractedId);						
				}				
			}
			
			foreach (var children in rule.Children)
				this.CheckFunctionReturnTypeInternal(contents, children, failResults, sourceCodeExtractedId, failData);
		}
	
		/// <summary>
		/// Every descendant is visited. A RuleId 132 node hands only its first child to
		/// CheckReturnExpression, together with itself as the location to report.
		/// </summary>
		private void CheckReturnStatements(RuleSet rule, RuleSet functionRule, string functionReturnType, string contents, List<SearchMatch> failResults, List<PBRule87Data> failData, int sourceCodeExtractedId)
		{	
			if (132 == rule.RuleId)
			{
				if (rule.Children.Count > 0)
					this.CheckReturnExpression(rule.Children[0], rule, contents, functionReturnType, failResults, failData, sourceCodeExtractedId);				
			}
			
			foreach (var children in rule.Children)
				CheckReturnStatements(children, functionRule, functionReturnType, contents, failResults, failData, sourceCodeExtractedId);
		}
		
		private void CheckReturnExpression(RuleSet rule, RuleSet return_statement_Rule, string contents, string functionReturnType, List<SearchMatch> failResults, List<PBRule87Data> failData, int sourceCodeExtractedId)
		{			
			// The type is inferred from the text of a RuleId 154 node: content of length one is
			// taken as "char", anything longer as "string". So a function declared char that
			// returns a longer value fails unless IsCompatible accepts it.
			if (154 == rule.RuleId)
			{
			 	var value_of_return = VECodeRuleHelper.GetContent(rule, contents, true);
			
				if (!string.IsNullOrEmpty(value_of_return))
				{
					var returnType = "string";
				
					if (value_of_return.Length == 1)
						returnType = "char";
				
					if (!IsCompatibility(functionReturnType.ToLower(), returnType.ToLower()))
					{
						failResults.Add(new SearchMatch(this.VERuleID, return_statement_Rule.SetLinkLocationInfo(), sourceCodeExtractedId));	
					}
				}
			}
			else if (119 == rule.RuleId)
			{
				var value_of_return = VECodeRuleHelper.GetContent(rule, contents, true);
			
				if (!string.IsNullOrEmpty(value_of_return))
				{
					// A RuleId 119 node counts as "INTEGER" unless its text holds a dot. For
					// example, "3.5" is taken as "long" and "3" stays "INTEGER".
					var returnType = "INTEGER";
				
					if (value_of_return.IndexOf(".", StringComparison.InvariantCultureIgnoreCase) > -1)
						returnType = "long";				
				
					if (!IsCompatibility(functionReturnType.ToLower(), returnType.ToLower()))
					{
						failResults.Add(new SearchMatch(this.VERuleID, return_statement_Rule.SetLinkLocationInfo(), sourceCodeExtractedId));	
					} 
				}			
			}
			else if (100 == rule.RuleId)
			{
				var value_of_return = VECodeRuleHelper.GetContent(rule, contents, true);
			
				if (!string.IsNullOrEmpty(value_of_return))
				{
					// The value's type can't be told from the tree alone, so it is saved for the
					// link search with the dependent-link flag off.
					var f = new PBRule87Data();
					
					f.FunctionReturnType = functionReturnType;
					f.FailReturnStatementLocationInfo = return_statement_Rule.SetLinkLocationInfo();
					f.SourceCodeExtractedId = sourceCodeExtractedId;
					f.NeedToCheckDependentLink = false;
					f.LinkName = value_of_return;
					f.FindLinkLocationinfo = rule.SetLinkLocationInfo();
					
					failData.Add(f);
				}				
			}
			
			// The walk passes down through a chain of single children. A node with several
			// children is handled only if it has RuleId 11 or 28; other such nodes end the walk.
			if (rule.Children.Count == 1)
			{
				this.CheckReturnExpression(rule.Children[0], return_statement_Rule, contents, functionReturnType, failResults, failData, sourceCodeExtractedId);
			} 
			else if (rule.Children.Count > 1)
			{
				if (11 == rule.RuleId)
				{
					var failItem = new PBRule87Data();
					
					failItem.FunctionReturnType = functionReturnType;
					failItem.FailReturnStatementLocationInfo = return_statement_Rule.SetLinkLocationInfo();
					failItem.SourceCodeExtractedId = sourceCodeExtractedId;
					
					failItem.NeedToCheckDependentLink = true;
					
					// When a RuleId 114 child is present, the last RuleId 102 child is preferred
					// and the last RuleId 100 child is the fallback. The early return stops the
					// walk once one item is saved. Without 114, the first RuleId 102 child is
					// used.
					if (rule.Children.Any(c => c.RuleId == 114))
					{
						var identifierDotReturnRule = rule.Children.LastOrDefault(c => c.RuleId == 102);
											
						if (identifierDotReturnRule != null)
						{
							var returnvalue = VECodeRuleHelper.GetContent(identifierDotReturnRule, contents, true);
							
							if (!string.IsNullOrEmpty(returnvalue))
							{
								failItem.LinkName = returnvalue;
								
								failItem.FindLinkLocationinfo = identifierDotReturnRule.SetLinkLocationInfo();
								
								failData.Add(failItem);
								
								return;								
							}
						} 
						else
						{
							var array_access_return_rule = rule.Children.LastOrDefault(c => c.RuleId == 100);
							
							if (array_access_return_rule != null)
							{
								var returnvalue = VECodeRuleHelper.GetContent(array_access_return_rule, contents, true);
								
								if (!string.IsNullOrEmpty(returnvalue))
								{
									failItem.LinkName = returnvalue;
									
									failItem.FindLinkLocationinfo = array_access_return_rule.SetLinkLocationInfo();
									
									failData.Add(failItem);
										
									return;
								}
							}
						}
						
					}
					else if (rule.Children.Any(c => c.RuleId == 102))
					{
						var parentNameUsedRule = rule.Children.FirstOrDefault(c => c.RuleId == 102);
						
						if (parentNameUsedRule != null)
						{
							var returnvalue = VECodeRuleHelper.GetContent(parentNameUsedRule, contents, true);
							
							if (!string.IsNullOrEmpty(returnvalue))
							{
								failItem.LinkName = returnvalue;
								
								failItem.FindLinkLocationinfo = parentNameUsedRule.SetLinkLocationInfo();
																
								failData.Add(failItem);
							}
						}
					}
				} 
				else if (28 == rule.RuleId)
				{
					// A RuleId 28 node is treated as a boolean result, so the function's return
					// type must accept "BOOLEAN".
					var functionReturnType1 = "BOOLEAN";
					
					if (!IsCompatibility(functionReturnType.ToLower(), functionReturnType1.ToLower()))
						failResults.Add(new SearchMatch(this.VERuleID, return_statement_Rule.SetLinkLocationInfo(), sourceCodeExtractedId));							
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// A return type of "any" accepts every value, and equal names match ignoring case.
		/// Otherwise the IsCompatible extension decides, called on variableType with
		/// functionReturnType as the argument; for example, ("integer", "integer") matches at the
		/// second check.
		/// </summary>
		private bool IsCompatibility(string functionReturnType, string variableType)
		{
			var isSame = string.Equals(functionReturnType, "any", StringComparison.OrdinalIgnoreCase);
			
			if (isSame)
				return isSame;
				
			isSame = string.Equals(functionReturnType, variableType, StringComparison.OrdinalIgnoreCase);
			
			if (isSame)
				return isSame;
				
			isSame = variableType.IsCompatible(functionReturnType);
			
			return isSame;
		}
	}
}
