using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Rule number 88: Unused event parameters should be removed
	/// </summary>
	public class VEPBRule88 : VECodeRule, IVEGlobalRule
	{
		/// <summary>
		/// Not referenced by the shown code.
		/// </summary>
		private const string EXTERNAL_KEYWORD = "EXTERNAL";
		
		#region Init
		
		/// <summary>
		/// Gets the description of the rule
		/// </summary>
		/// <value>The description of the rule</value>
		public override string Description { get { return "Unused event parameters should be removed"; } }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VEPBRule88"/> class.
		/// </summary>
		public VEPBRule88() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
		{
			this.TechDebt = 5;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPBRule88"/> class.
		/// </summary>
		/// <param name="cateotry">The category of the rule.</param>
		/// <param name="impactLevel">The impact level of the rule.</param>
		/// <param name="veLanguage">The VELanguage of the rule.</param>
		/// <param name="active">If true the rule is used by default.</param>
		/// <param name="matchType">Defines the type of a match for a rule. Warning this parameter does not have value for all rules</param>
		/// <param name="isIgnoreCase">Defines if pattern must be case sensitive or not for a rule that have a pattern parameter</param>
		/// <param name="regexPatterns">The patterns needed for regular expression check (RegEx based rules only)</param>
		public VEPBRule88(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{			
		}
		
		#endregion
		
		/// <summary>
		/// Gets the source code to display in case a non-compliant object is established.
		/// </summary>
		/// <returns>A list of strings that contains an example.</returns>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> lstExamples = base.Doc_GetNonCompliantCode();

			lstExamples.Add(@"event type integer sales_order_generated(integer order_id);// generate sales order 
// record sales order into databse 
return  0 <span style=""color:#FF0000"";><b>//Non compliant code (id parameter never used)</b></span>
end event");

			return lstExamples;
		}

		/// <summary>
		/// Gets the source code to display in case a compliant object is established.
		/// </summary>
		/// <returns>A list of strings that contains an example.</returns>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> lstExamples = base.Doc_GetCompliantCode();

			lstExamples.Add(@"event type integer sales_order_generated(integer order_id);// generate sales order
// record sales order into databse
return  order_id <span style=""color:#008000;"";><b>//Compliant code </b></span>
end event");

			return lstExamples;
		}

		/// <summary>
		/// Process the rule
		/// </summary>
		/// <param name="data">this data of the current file</param>
		public override void Process(VERuleData data)
		{
		}
		
		#region IVEGlobalRule implementation

		/// <summary>
		/// Global call process the rule
		/// </summary>
		/// <param name="input">The global rule argument. It is the global dictionary of objects.</param>
		public void GlobalProcess(object input)
		{			
			try
			{
				this.FindUnUsedEventParameters(input as VEPowerBuilderGlobalRuleInput);
			}
			catch (System.Exception e)
			{
				VETraceHelper.WriteException(e);
			}		
		}
		
		#endregion
		
		/// <summary>
		/// Every item in the global dictionary is visited; null entries are skipped.
		/// </summary>
		private void FindUnUsedEventParameters(VEPowerBuilderGlobalRuleInput input)
		{
			if (input.IsNullOrEmpty())
				return;
			
			foreach (var kvp in input.Items)
			{
				var urItem = kvp.Value;
				
				if (urItem != null)
					IsUnUsedEventParameter(urItem, input);				
			}
		}
		
		private void IsUnUsedEventParameter(VEPowerBuilderObjectItem urItem, VEPowerBuilderGlobalRuleInput input)
		{
			if (this.IsValidParameterItem(urItem, input))
			{
				// A parameter with no links is taken to be unused and flagged.
				if (urItem.Links.Count == 0)					
					this.GenerateCodeRuleLinks(urItem);
			}
		}
		
		private void GenerateCodeRuleLinks(VEPowerBuilderObjectItem urItem)
		{
			// The reference name joins the item name and rule id with a hyphen, for example
			// order_id-88.
			var reference_name = urItem.Name + "-" + this.VERuleID;
			
			var link = VEPowerBuilderLink.New(urItem.SourceCodeExtractedId, VEPowerBuilderItem.New(urItem), reference_name) as VEPowerBuilderLink;
			
			urItem.CopyLocationInfoTo(link);
			
			link.Destination = this.RuleItem;
			
			link.TypeOfLink = VELinkType.CodeRule;
			
			// The link is stored on the rule item, not on the component, so findings collect under
			// the rule.
			link.Destination.Links.Add(link);
		}
		
		private bool IsValidParameterItem(VEPowerBuilderObjectItem urItem, VEPowerBuilderGlobalRuleInput input)
		{
			// Items with a source id of zero or below are not considered.
			if ((int)urItem.Type == (int)VEItemType.PBParameter && urItem.SourceCodeExtractedId > 0)
			{
				if (urItem.Parent != null && (int)urItem.Parent.Type == (int)VEItemType.PBEvent)
				{
					// Parameters of events that have an object-level description are excluded.
					if (IsNativeDataType(urItem.Parent.Parent, input))
						return false;				
					
					return true;
				}
			}
			
			return false;
		}
		
		private bool IsNativeDataType(VEPowerBuilderItem parentItem, VEPowerBuilderGlobalRuleInput input)
		{
			if (parentItem == null)
				return false;
			
			// Any stored description counts, even an empty one; only a missing one returns false.
			var declaration = VESQLQueryHelper.GetAttributeValue(input, parentItem.HierarchyId, VEAttributeType.Description);
				
			if (declaration == null)
				return false;				
							
			return true;
		}
	}
}
