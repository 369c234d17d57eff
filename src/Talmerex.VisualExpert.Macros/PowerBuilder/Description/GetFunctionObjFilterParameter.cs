/*
 * Holds the options a user sets to filter PowerBuilder function objects: a PBL selection, a name
 * fragment with its own case flag, and a source-code text with case and whole-word flags. The
 * attributes on each property give the property grid a localized category, display name and
 * description, and give the PBL selection a custom editor. The constructor sets every text option
 * to an empty string and every flag to false.
 */
using System;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.PowerBuilder.Description;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    [Serializable]
    public class GetFunctionObjFilterParameter
    {
        public GetFunctionObjFilterParameter()
        {
            this.PBLContainingFunctionObjs = string.Empty;
            this.FilterFunctionObjectName = string.Empty;
            this.MatchCaseObjName = false;

            this.FilterSourcecodeText = string.Empty;
            this.MatchCaseSourcecode = false;
            this.MatchWholeWordOnly = false;
        }

        /// <summary>
        /// This field is marked as not serialized, so a binary-serialized copy leaves the value
        /// out. Because deserialization does not run the constructor, the copy holds null here
        /// rather than an empty string.
        /// </summary>
        [NonSerialized()]
        private string _pblContainingFunctionObjects;

        /// <summary>
        /// Edited through PBLFilterUserControlEditor instead of a plain text box.
        /// </summary>
        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        [LocalizedCategoryAttribute("PBL")]
        [LocalizedDisplayName("PBLContainingFunctionObjs")]
        [LocalizedDescription("PBLContainingObjects")]
        public string PBLContainingFunctionObjs
        {
            get { return _pblContainingFunctionObjects; }
            set { _pblContainingFunctionObjects = value; }
        }

        [LocalizedCategoryAttribute("Object")]
        [LocalizedDisplayName("FilterFunctionObjectName")]
        [LocalizedDescription("FilterFunctionObjectName")]
        public string FilterFunctionObjectName { get; set; }

        [LocalizedCategoryAttribute("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public Boolean MatchCaseObjName { get; set; }

        [LocalizedCategoryAttribute("Sourcecode")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        [LocalizedCategoryAttribute("Sourcecode")]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public Boolean MatchWholeWordOnly { get; set; }

        [LocalizedCategoryAttribute("Sourcecode")]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public Boolean MatchCaseSourcecode { get; set; }
    }
}
