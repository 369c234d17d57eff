/*
 * Links a tag to a defect, recording an integer AssignedBy value and the assignment time, with a
 * reference to the defect.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEDefectTag
    {
        public int Id { get; set; }
        public int DefectId { get; set; }
        public int TagId { get; set; }
        public int AssignedBy { get; set; }
        public DateTime AssignedDate { get; set; }
        public virtual VEDefect Defect { get; set; }
    }
}
