/*
 * Holds an id, a reporter id and four optional choices: defect status, defect severity, task
 * status and task priority, each null until set.
 */
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Common.Model.Defect;

public class VECustomToolbarModel
{
    public long Id { get; set; } 
    public int ReporterId { get; set; }
    public VEDefectStatus? DefectStatusEnum { get; set; } = null;
    public VERuleImpactLevel? DefectSeverityEnum { get; set; } = null;
    public VETaskStatus? TaskStatusEnum { get; set; } = null;
    public VETaskPriority? TaskPriorityEnum { get; set; } = null;
}
