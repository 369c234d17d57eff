/*
 * Holds the review data for a single PowerBuilder event. FillData creates the event's report node
 * and runs the container, source-code and code-rule queries. The properties then read those
 * results back on first access and cache them. SourceCode cuts the event's own text out of the
 * larger source by its start and end indexes.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
	public class PBEventReviewData : VEDocDataTemplate, VEIDocGetData
	{
		/// <summary>
		/// Assigned once in the static constructor and returned by Id.
		/// </summary>
		public static VEDataTemplateType GlobalId;

		private string _sourceCode = null;

		private List<VEItemLocationContainer> _itemContainers = null;

		private List<VECodeRuleListingData> _codeRulesNotFollowed;

		public override VEDataTemplateType Id
		{
			get
			{
				return GlobalId;
			}
		}
		static PBEventReviewData()
		{
			GlobalId = VEDataTemplateType.PBEventReviewData;
		}

		public override VEIDocDataTemplate Clone()
		{
			return new PBEventReviewData();
		}

		/// <summary>
		/// Runs the three queries whose results ItemLocationContainers, SourceCode and
		/// CodeRulesNotFollowed later read.
		/// </summary>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			VEDocNode node = parentNode.CreateNode(item, VEReportType.PBEventReviewReport, false);
			cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
			cxt.ExecuteGetSourceCode(item);
			cxt.ExecuteMacro(item, "CR_GetCodeRuleIssues");
		}

		public string Name
		{
			get
			{
				return VEItem.Name;
			}
		}

		public List<VEItemLocationContainer> ItemLocationContainers
		{
			get
			{
				if (_itemContainers == null)
				{
					_itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
				}
				return _itemContainers;
			}
		}

		/// <summary>
		/// Cached after the first successful read; on failure the cache stays null, so the next
		/// read tries again.
		/// </summary>
		public string SourceCode
		{
			get
			{
				if (_sourceCode == null)
				{
					try
					{
						_sourceCode = GetSourceCode(VEItem);
						// EndIndex is inclusive. For example, StartIndex 10 and EndIndex 25 give
						// length 15, and Substring(10, 16) returns characters 10 through 25.
						int length = VEItem.EndIndex - VEItem.StartIndex;
						// A null or empty source is cached and returned unsliced.
						if (!string.IsNullOrEmpty(_sourceCode))
							_sourceCode = _sourceCode.Substring(VEItem.StartIndex, length + 1);
					}
					catch (Exception)
					{
						// Any exception, such as indexes beyond the source length, returns a
						// message text instead of code.
						_sourceCode = null;
						return "Can not extract the source code !!";
					}
				}
				return _sourceCode;
			}
		}

		public List<VECodeRuleListingData> CodeRulesNotFollowed
		{
			get
			{
				if (_codeRulesNotFollowed == null)
				{
					_codeRulesNotFollowed = GetData<VECodeRuleListingData>("CR_GetCodeRuleIssues");
				}
				return _codeRulesNotFollowed;
			}
		}
	}
}
