/*
 * Defines the two report format options, JUNIT and JSON, as an enum.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum CodeInspectionReportFormat { JUNIT, JSON }
}
