/*
 * Lists four report output formats with explicit values 0 to 3.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum ReportFormat
    {
        JUNIT = 0,
        JSON = 1,
        XML = 2,
        Word = 3
    }
}
