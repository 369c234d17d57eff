namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Export output formats: Excel or PDF, numbered 0 and 1 respectively.
    /// </summary>
    public enum VEExportType
    {
        Excel,
        PDF
    }
}
