namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// Paper orientation, where Default is 0 and comes before Landscape and Portrait.
    /// </summary>
    public enum DwPaperOrientation
    {
        Default,
        Landscape,
        Portrait
    }
}
