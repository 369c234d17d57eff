namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Links a source code location (Source) to another location it refers to (Target).
    /// </summary>
    public class SourceCodeLocationRef
    {
        public int Id { get; set; }
        public int SourceId { get; set; }
        public int TargetId { get; set; }
        public virtual SourceCodeLocation Source { get; set; } = null;
        public virtual SourceCodeLocation Target { get; set; } = null;
    }
}
