/*
 * Filters user objects. GetResultCore sends the source-text options and PBL selection from a
 * GetUserObjFilterParameter to the base query for UserObjectFilter items with icon PS_00041, then
 * drops rows whose names lack the name filter text, honouring MatchCaseObjName. The parameter
 * object is registered once in the constructor, re-read from Parameters on each run, and has its
 * PBL selection cleared whenever the project changes. Unlike the structure filter, it leaves
 * TemplateOption untouched and only blanks DescriptionDisplay.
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
    public class GetUserObjectsFilter : CommonMacroBase, VEIFilterMacro
    {
        private GetUserObjFilterParameter _parameter = new GetUserObjFilterParameter();

        public GetUserObjectsFilter()
            : base("PB_GetUserObjectsFilter", VEMacroType.Description, new[]
            {
                VEItemType.PBUserObject
            }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // From here, the field refers to the object the base exposes through Parameters.
            _parameter = (GetUserObjFilterParameter)Parameters;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            // Name, match and source-text settings survive a project switch; only the PBL
            // selection is emptied.
            _parameter.PBLContainingUserObjects = string.Empty;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {
            // The cast runs on every call, so the object Parameters holds at call time is used; an
            // object of another type would throw InvalidCastException here.
            _parameter = (GetUserObjFilterParameter)Parameters;
            using (var conn = GetNewConnection())
            {
                var result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();

                result = this.GetVEItemFilterWithDisplayIcon(
                    conn,
                    veitem,
                    VEItemType.UserObjectFilter,
                    VEDisplayIconType.PS_00041,
                    _parameter.FilterSourcecodeText,
                    _parameter.MatchWholeWordOnly,
                    _parameter.MatchCaseSourcecode,
                    _parameter.PBLContainingUserObjects);

                // This is a substring test: with "uo_" and MatchCaseObjName false, "UO_Main" is
                // kept under InvariantCultureIgnoreCase; with the flag true, that row is removed
                // because the case differs.
                if (!string.IsNullOrEmpty(_parameter.FilterUserObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterUserObjectName, StringComparison.InvariantCulture) < 0);
                    }
                    else
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterUserObjectName, StringComparison.InvariantCultureIgnoreCase) < 0);
                    }
                }

                result.ForEach(X => X.DescriptionDisplay = string.Empty);

                return result;
            }
        }
    }

    /// <summary>
    /// These are the user-object filter's settings. Unlike the window and structure parameter
    /// classes, each plain property carries a DefaultValue equal to its constructor value, which
    /// ComponentModel-based editors use to tell default values from changed ones.
    /// </summary>
    [Serializable]
    public class GetUserObjFilterParameter
    {
        /// <summary>
        /// This field is excluded from formatter-based serialization, so after such deserialization
        /// it is null, because the constructor's empty string is never assigned.
        /// </summary>
        [NonSerialized]
        private string _pblContainingUserobjects;

        public GetUserObjFilterParameter()
        {
            PBLContainingUserObjects = string.Empty;
            FilterUserObjectName = string.Empty;
            MatchCaseObjName = false;
            FilterSourcecodeText = string.Empty;
            MatchCaseSourcecode = false;
            MatchWholeWordOnly = false;
        }

        [LocalizedDescription("PBLContainingObjects")]
        [LocalizedCategory("PBL")]
        [LocalizedDisplayName("PBLContainingUserObjects")]
        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        public string PBLContainingUserObjects
        {
            get
            {
                return _pblContainingUserobjects;
            }

            set
            {
                _pblContainingUserobjects = value;
            }
        }

        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterUserObjectName")]
        [LocalizedDescription("FilterUserObjectName")]
        public string FilterUserObjectName { get; set; }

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
}
