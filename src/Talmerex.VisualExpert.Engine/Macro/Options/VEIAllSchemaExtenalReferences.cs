namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    /// <summary>
    /// Provide interface to get flag to know if process analysis result who are not into the mainresultset (which is the root for search).
    /// </summary>
    public interface VEIAllSchemaExtenalReferences
    {
        /// <summary>
        /// Get-only, so the flag is fixed by the implementing macro.
        /// </summary>
        bool AvoidAutoExpand { get; }
    }
}
