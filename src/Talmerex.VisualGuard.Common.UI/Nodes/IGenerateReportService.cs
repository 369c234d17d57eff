/*
 * Declares a service that produces a report for a given node.
 */
namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IGenerateReportService
{
    void GenerateReport(Node node);
}
