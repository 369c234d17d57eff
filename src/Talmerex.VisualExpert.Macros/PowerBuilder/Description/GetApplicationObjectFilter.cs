/*
 * Filters the PowerBuilder source-code items under an Application by text in their source and by
 * part of their name. The options come from a parameter object. The macro stores a
 * GetApplicationObjFilterParameter through SetParam and reads it back from Parameters at run time.
 * It asks GetVEItemFilter for source-code items matching the source text, then removes in memory
 * those whose name lacks the name filter. Descriptions are cleared before the list is returned.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Options shown in a property grid, grouped under Object and Sourcecode. DefaultValue only
    /// tells the grid what the default is; it does not initialize the property, so a fresh instance
    /// has null strings and false flags.
    /// </summary>
    [Serializable]
    public class GetApplicationObjFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterAppObjectName")]
        [LocalizedDescription("FilterAppObjectName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }

    public class GetApplicationObjectFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Replaced in the constructor, and again at each run, by the object held in Parameters.
        /// </summary>
        private GetApplicationObjFilterParameter _parameter = new GetApplicationObjFilterParameter();

        public GetApplicationObjectFilter() : base("PB_GetApplicationObjectFilter",
            VEMacroType.Description,
            [VEItemType.Application], null)
        {
            Priority = 120;

            SetParam(_parameter);
            // Read back after SetParam so the field refers to whatever object Parameters now
            // holds.
            _parameter = (GetApplicationObjFilterParameter)Parameters;
            // Three steps, one for each SetIncrease call.
            TotalStepDefault = 3;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on each run, so changes made through Parameters since construction are
            // applied.
            _parameter = (GetApplicationObjFilterParameter)Parameters;

            using var cnx = GetNewConnection();

            Progress.SetIncrease();
            var results = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();
            results = this.GetVEItemFilter(cnx,
                veitem,
                VEItemType.PowerBuilderSourceCode,
                _parameter.FilterSourcecodeText,
                _parameter.MatchWholeWordOnly,
                _parameter.MatchCaseSourcecode);

            Progress.SetIncrease();

            // A null or empty name filter skips name filtering and keeps every item returned by
            // the source filter.
            if (!String.IsNullOrEmpty(_parameter.FilterObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    // This is a substring test. Example: with match case, filter "app" keeps
                    // "w_app_main" but removes "w_App_main"; without match case, both are kept.
                    results.RemoveAll(X => X.Name.IndexOf(_parameter.FilterObjectName, StringComparison.InvariantCulture) < 0);
                }
                else
                {
                    results.RemoveAll(X => X.Name.IndexOf(_parameter.FilterObjectName, StringComparison.InvariantCultureIgnoreCase) < 0);
                }
            }

            Progress.SetIncrease();
            // DescriptionDisplay is set to empty for every result, so no source line is shown,
            // unlike the listing macros.
            results.ForEach(X => X.DescriptionDisplay = string.Empty);

            return results;
        }
    }
}
