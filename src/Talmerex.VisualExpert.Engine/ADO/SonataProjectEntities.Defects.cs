using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model.Task;

namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Tables that VEAPIDefectInstance and VEAPITaskInstance read: defect occurrences (Issue), the presence of enumerators in
    /// modes (EnumeratorMode) and task comments (VEComment); created by ProjectCreateSchema_1_0.sql.
    /// </summary>
    public partial class SonataProjectEntities
    {
        public virtual DbSet<Issue> Issues { get; set; }

        public virtual DbSet<EnumeratorMode> EnumeratorModes { get; set; }

        public virtual DbSet<VEComment> VEComments { get; set; }
    }
}
