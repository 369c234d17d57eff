/*
 * Filters windows, starting from WindowFilter items. GetResultCore passes the source-text options
 * and PBL selection from a GetWindowFilterParameter to the base GetVEItemFilter query for PBWindow
 * rows, which, unlike the structure and user-object filters, takes no display icon. It then
 * removes rows whose names lack the window-name text. The parameter object is registered in the
 * constructor, re-read from Parameters on each run, and loses its PBL selection when the project
 * changes.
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
    public class GetWindowsFilter : CommonMacroBase, VEIFilterMacro
    {
        private GetWindowFilterParameter _parameter = new GetWindowFilterParameter();

        public GetWindowsFilter()
            : base("PB_GetWindowsFilter", VEMacroType.Description, new[]
            {
                VEItemType.WindowFilter
            }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // This keeps the field pointing at the object the base exposes, so ChangeProject
            // clears the PBL selection on that object.
            _parameter = (GetWindowFilterParameter)Parameters;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            _parameter.PBLContainingWindows = string.Empty;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {
            // The parameter object is re-read before use; the cast throws if Parameters holds
            // another type.
            _parameter = (GetWindowFilterParameter)Parameters;

            using (var conn = GetNewConnection())
            {
                var result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();

                // The macro is registered for WindowFilter items, but the query asks for PBWindow
                // rows, so windows are what come back.
                result = this.GetVEItemFilter(
                    conn,
                    veitem,
                    VEItemType.PBWindow,
                    _parameter.FilterSourcecodeText,
                    _parameter.MatchWholeWordOnly,
                    _parameter.MatchCaseSourcecode,
                    _parameter.PBLContainingWindows);

                // With the filter "main", a row named "w_Main" stays when MatchCaseObjName is
                // false and is dropped when it is true; an empty filter keeps every row.
                if (!string.IsNullOrEmpty(_parameter.FilterWindowName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterWindowName, StringComparison.InvariantCulture) < 0);
                    }
                    else
                    {
                        result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterWindowName, StringComparison.InvariantCultureIgnoreCase) < 0);
                    }
                }

                result.ForEach(X => X.DescriptionDisplay = string.Empty);

                return result;
            }
        }
    }

    /// <summary>
    /// These are the window filter's settings. Only MatchCaseSourcecode carries a DefaultValue
    /// attribute, so editors relying on that attribute recognise a default for that property alone.
    /// </summary>
    [Serializable]
    public class GetWindowFilterParameter
    {
        /// <summary>
        /// This field is left out of formatter-based serialization, so a deserialized instance
        /// starts with it null.
        /// </summary>
        [NonSerialized]
        private string _pblContainingWindows;

        public GetWindowFilterParameter()
        {
            PBLContainingWindows = string.Empty;
            FilterWindowName = string.Empty;
            MatchCaseObjName = false;
            FilterSourcecodeText = string.Empty;
            MatchCaseSourcecode = false;
            MatchWholeWordOnly = false;
        }

        [LocalizedDescription("PBLContainingObjects")]
        [LocalizedCategory("PBL")]
        [LocalizedDisplayName("PBLContainingWindows")]
        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        public string PBLContainingWindows
        {
            get
            {
                return _pblContainingWindows;
            }

            set
            {
                _pblContainingWindows = value;
            }
        }

        [LocalizedDescription("FilterWindowName")]
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterWindowName")]
        public string FilterWindowName { get; set; }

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
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }
}
