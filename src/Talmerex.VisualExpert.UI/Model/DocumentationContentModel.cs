/*
 * Pairs a VEDocumentationContent key with a string value in a settable holder.
 */
using Talmerex.VisualExpert.Common.Documentation.Style;

namespace Talmerex.VisualExpert.UI.Model
{
    public class DocumentationContentModel
    {
        public VEDocumentationContent Key { get; set; }
        public string Value { get; set; }
    }
}
