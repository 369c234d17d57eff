namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// Paper sizes: Default 0, Letter 1, LetterSmall 2, Legal 5; the values 3 and 4 are unnamed.
    /// </summary>
    public enum DwPaperSize
    {
        Default,
        Letter,
        LetterSmall,
        Legal = 5
    }
}
