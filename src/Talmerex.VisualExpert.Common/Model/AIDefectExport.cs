/*
 * Holds one defect for export: its container and location, its severity, the code rule it breaks,
 * the lines where it occurs and the related source code.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model;

public class AIDefectExport
{
    public string DefectId { get; set; }

    public string ContainerName { get; set; }

    public string ContainerLocation { get; set; }

    public string Severity { get; set; }

    public AICodeRuleExport CodeRule { get; set; }

    public List<int> OccurrenceLines { get; set; }

    public AISourceCodeExport SourceCode { get; set; }
}
