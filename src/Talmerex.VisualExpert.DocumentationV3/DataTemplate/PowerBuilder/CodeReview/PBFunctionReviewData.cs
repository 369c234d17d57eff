using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.CodeInspection;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    /// <summary>
	/// DataTemplate for PB function review.
	/// </summary>
	public class PBFunctionReviewData : VEDocDataTemplate, VEIDocGetData
	{
		/// <summary>
		/// Global id.
		/// </summary>
		public static VEDataTemplateType GlobalId = VEDataTemplateType.PBFunctionReviewData;

		/// <summary>
		/// Container list.
		/// </summary>
		List<VEItemLocationContainer> _itemContainers = null;

		/// <summary>
		/// Code rule not followed.
		/// </summary>
		List<VECodeRuleListingData> _codeRulesNotFollowed = null;

		/// <summary>
		/// Gets the report type as VEReportType.
		/// </summary>
		public override VEDataTemplateType Id
		{
			get
			{
				return GlobalId;
			}
		}

		/// <summary>
		/// Creates instance.
		/// </summary>
		/// <returns>A new instance of current data template.</returns>
		public override VEIDocDataTemplate Clone()
		{
			return new PBFunctionReviewData();
		}

		/// <summary>
		/// Fills data.
		/// </summary>
		/// <param name="cxt">Documentation context.</param>
		/// <param name="item">Item.</param>
		/// <param name="parentNode">Parent Node.</param>
		public void FillData(
			VEDocContext cxt,
			VEItemUI item,
			VEDocNode parentNode)
		{
			// Node is created before the macros run, and the result is not kept; the calls are
			// made for their effect on the context.
			VEDocNode node = parentNode.CreateNode(item, VEReportType.PBFunctionReviewReport, false);

			// Each macro name here must match the key read back by GetData in the matching
			// property, or that property finds no data.
			cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
			cxt.ExecuteGetSourceCode(item);
			cxt.ExecuteMacro(item, "CR_GetCodeRuleIssues");
		}

        /// <summary>
        /// Gets the Name
        /// </summary>
        public string Name
        {
            get
            {
                return VEItem.Name;
            }
        }

        /// <summary>
        /// Gets the function container
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // Loaded once and cached; a null result is fetched again on the next read, since
                // null marks the cache as empty.
                if (this._itemContainers == null)
                {
                    this._itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }

                return this._itemContainers;
            }
        }

        /// <summary>
        /// Gets the source code.
        /// </summary>
		string _sourceCode = null;
        /// <summary>
        /// Cut from the full source text using the item's inclusive index range; for StartIndex 10
        /// and EndIndex 19 the length is 9, and ten characters are taken.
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
                        int length = VEItem.EndIndex - VEItem.StartIndex;

                        // Null or empty source is returned as it is, with no substring taken.
                        if (!String.IsNullOrEmpty(_sourceCode))
                            _sourceCode = _sourceCode.Substring(VEItem.StartIndex, length + 1);
                    }
                    catch (Exception)
                    {
                        // The fallback text is returned but never cached, so every later read
                        // tries the extraction again; an index range outside the text ends up
                        // here.
                        _sourceCode = null;
                        return "Can not extract the source code !!";
                    }
                }
                return _sourceCode;
            }
        }

		/// <summary>
		/// Gets all code rule unfollowed by the function
		/// </summary>
		public List<VECodeRuleListingData> CodeRulesNotFollowed
		{
			get
			{
				if (this._codeRulesNotFollowed == null)
				{
					// Uses the same key as the CR_GetCodeRuleIssues macro run in FillData.
					this._codeRulesNotFollowed = GetData<VECodeRuleListingData>("CR_GetCodeRuleIssues");
				}
				return this._codeRulesNotFollowed;
			}
		}
	}
}
