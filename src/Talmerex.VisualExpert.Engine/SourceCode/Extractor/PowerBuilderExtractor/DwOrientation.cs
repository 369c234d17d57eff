namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// Layout direction: Horizontal is 0, Vertical is 1.
    /// </summary>
    public enum DwOrientation
    {
        Horizontal,
        Vertical
    }
}
