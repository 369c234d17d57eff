/*
 * Lowercase section names held as string constants rather than enum members, so they are compared
 * as text and are case-sensitive with ordinal comparison.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// Enumeration of sections.
    /// </summary>
    public static class DwBand
    {
        public const string Header = "header";
        public const string Detail = "detail";
        public const string Summary = "summary";
        public const string Footer = "footer";
    }
}
