/*
 * Pairs a file name with its text content for export.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class AIExport
{
    public string FileName { get; set; }

    public string Content { get; set; }
}
