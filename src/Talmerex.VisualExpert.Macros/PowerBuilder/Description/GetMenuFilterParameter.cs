/*
 * Holds the menu filter options edited in a property grid: a PBL selection, a menu-name fragment
 * with a case flag, and a source-code text with case and whole-word flags. GetMenuFilter reads
 * these options each time it runs. Each property carries a localized category, display name and
 * description, and the PBL selection uses a custom editor.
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
    public class GetMenuFilterParameter
    {
        public GetMenuFilterParameter()
        {
            // Every text option starts empty and every flag false; an empty name fragment makes
            // GetMenuFilter skip its name test.
            this.PBLContainingMenus = string.Empty;
            this.FilterMenuObjectName = string.Empty;
            this.MatchCaseObjName = false;
            this.FilterSourcecodeText = string.Empty;
            this.MatchCaseSourcecode = false;
            this.MatchWholeWordOnly = false;
        }

        /// <summary>
        /// This field is not serialized, so a binary-serialized copy drops the PBL selection.
        /// Because deserialization skips the constructor, the copy holds null here.
        /// </summary>
        [NonSerialized()]
        private string _pblContainingMenus;


        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        [LocalizedCategoryAttribute("PBL")]
        [LocalizedDisplayName("PBLContainingMenus")]
        [LocalizedDescription("PBLContainingObjects")]
        public string PBLContainingMenus
        {
            get
            {
                return _pblContainingMenus;
            }
            set
            {
                _pblContainingMenus = value;
            }
        }

        [LocalizedCategoryAttribute("Object")]
        [LocalizedDisplayName("FilterMenuObjectName")]
        [LocalizedDescription("FilterMenuObjectName")]
        public string FilterMenuObjectName { get; set; }

        [LocalizedCategoryAttribute("Object")]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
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
