/*
 * Stores raw comparison bytes between a source and a target code location, each given by a project
 * id and an item id plus a reference to the location.
 */
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class SourceComparison
    {
        public int Id { get; set; }
        public int SourceProjectId { get; set; }
        public int SourceId { get; set; }
        public int TargetProjectId { get; set; }
        public int TargetId { get; set; }
        public byte[] Data { get; set; }
        public virtual SourceCodeLocation Source { get; set; } = null;
        public virtual SourceCodeLocation Target { get; set; } = null;
    }

}
