/*
 * Lists seven defect operation kinds with implicit values 0 to 6.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDefectOperationType
    {
        Created,
        StatusChanged,
        SeverityChanged,
        TaskUpdated,
        Comment,
        Update,
        ManualImport
    }
}
