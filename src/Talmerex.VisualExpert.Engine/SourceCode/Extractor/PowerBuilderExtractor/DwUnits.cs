namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// Measurement units, numbered 0 to 3 from PowerBuilder to Centimeter.
    /// </summary>
    public enum DwUnits
    {
        PowerBuilder,
        Pixels,
        Inch,
        Centimeter
    }
}
