/*
 * Holds the three boolean filter options that the code-compare macros read from their Parameters;
 * each defaults to false, which is also the value an unset bool property has.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    [Serializable]
    public class CodeCompareFilterParameter
    {
        /// <summary>
        /// DefaultValue is only metadata for designers and serializers; it does not assign the
        /// value.
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("DisplayCompleteHierarchy")]
        [LocalizedDescription("DisplayCompleteHierarchy")]
        public bool DisplayCompleteHierarchy { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("DisplayComments")]
        [LocalizedDescription("DisplayComments")]
        public bool DisplayComments { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowUndefinedElements")]
        [LocalizedDescription("ShowUndefinedElements")]
        public bool ShowUndefinedElement { get; set; }
    }
}
