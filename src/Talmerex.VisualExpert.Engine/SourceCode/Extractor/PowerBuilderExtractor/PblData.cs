/*
 * Holds a comment string alongside a content string, both freely settable.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    public class PblData
    {
        public string Comment { get; set; }
        public string Content { get; set; }
    }
}
