/*
 * Filters structures. A GetStructureFilterParameter holds PBL, name and source-text options;
 * GetResultCore passes the PBL and source-text options to the base query for StructureFilter items
 * with icon PS_00054, then narrows the rows by a name substring. The parameter object is handed to
 * the base once in the constructor and re-read from Parameters at the start of every run, and
 * switching project clears only its PBL selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetStructuresFilter : CommonMacroBase, VEIFilterMacro
    {
        private GetStructureFilterParameter _parameter = new GetStructureFilterParameter();

        public GetStructuresFilter()
            : base("PB_GetStructuresFilter", VEMacroType.Description, new[]
            {
                VEItemType.PBStructure
            }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // From here on, the field and Parameters refer to one object, the one the base now
            // exposes.
            _parameter = (GetStructureFilterParameter)Parameters;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            // Only the PBL selection is reset when the project changes; name and source-text
            // settings carry over.
            _parameter.PBLContainingStructures = string.Empty;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {
            // The cast is repeated on each run so the filter uses whatever object Parameters holds
            // now, not the one cached at construction.
            _parameter = (GetStructureFilterParameter)Parameters;

            using (var conn = GetNewConnection())
            {
                var result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();

                result = this.GetVEItemFilterWithDisplayIcon(
                    conn,
                    veitem,
                    VEItemType.StructureFilter,
                    VEDisplayIconType.PS_00054,
                    _parameter.FilterSourcecodeText,
                    _parameter.MatchWholeWordOnly,
                    _parameter.MatchCaseSourcecode,
                    _parameter.PBLContainingStructures);

                // An empty name filter skips this step. Otherwise a name is kept if it contains
                // the filter text anywhere: with the filter "addr", "s_Address" stays when
                // MatchCaseObjName is false and is removed when it is true.
                if (!string.IsNullOrEmpty(_parameter.FilterStuctureName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterStuctureName, StringComparison.InvariantCulture) < 0);
                    }
                    else
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterStuctureName, StringComparison.InvariantCultureIgnoreCase) < 0);
                    }
                }

                result.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                result.ForEach(X => X.DescriptionDisplay = string.Empty);

                return result;
            }
        }
    }

    /// <summary>
    /// These are the structure filter's settings. A fresh instance has empty text and every match
    /// flag off, so the name step in GetResultCore is skipped until a name is entered.
    /// </summary>
    [Serializable]
    public class GetStructureFilterParameter
    {
        /// <summary>
        /// [NonSerialized] keeps the PBL selection out of formatter-based serialization of this
        /// class, and an instance deserialized that way has this field null rather than empty,
        /// because the constructor is not run.
        /// </summary>
        [NonSerialized]
        private string _pblContainingStructures;

        public GetStructureFilterParameter()
        {
            PBLContainingStructures = string.Empty;
            FilterStuctureName = string.Empty;
            MatchCaseObjName = false;
            FilterSourcecodeText = string.Empty;
            MatchCaseSourcecode = false;
            MatchWholeWordOnly = false;
        }

        /// <summary>
        /// The Editor attribute assigns PBLFilterUserControlEditor as the property-grid editor for
        /// this string.
        /// </summary>
        [LocalizedDescription("PBLContainingObjects")]
        [LocalizedCategory("PBL")]
        [LocalizedDisplayName("PBLContainingStructures")]
        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        public string PBLContainingStructures
        {
            get
            {
                return _pblContainingStructures;
            }

            set
            {
                _pblContainingStructures = value;
            }
        }

        [LocalizedDescription("FilterStuctureName")]
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterStuctureName")]
        public string FilterStuctureName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }
}
