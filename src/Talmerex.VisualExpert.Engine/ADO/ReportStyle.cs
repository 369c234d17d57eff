/*
 * Stores a report style as raw bytes keyed by its name.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class ReportStyle
    {
        public string StyleName { get; set; } = null;
        public byte[] Data { get; set; } = null;
    }
}
