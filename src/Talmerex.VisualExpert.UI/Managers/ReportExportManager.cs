/*
 * Abstract base for report exporters: the engine, output target and format are fixed at
 * construction, and each subclass produces the report through GenerateReport.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;

namespace Talmerex.VisualExpert.UI.Managers;

public abstract class ReportExportManager
{
    public VEEngine Engine { get; private set; }
    public string ReportOutput { get; private set; }
    public ReportFormat ReportFormat { get; private set; }

    /// <summary>
    /// When omitted, the output defaults to an empty string and the format to Word.
    /// </summary>
    public ReportExportManager(VEEngine engine, string reportOutput = "", ReportFormat reportFormat = ReportFormat.Word)
    {
        Engine = engine;
        ReportOutput = reportOutput;
        ReportFormat = reportFormat;
    }

    public abstract void GenerateReport();
}
