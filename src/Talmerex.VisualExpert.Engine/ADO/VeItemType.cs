namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Lookup row naming one kind of item, keyed by Id.
    /// </summary>
    public class VeItemType
    {
        public int Id { get; set; }
        public string Name { get; set; } = null;
        public string Description { get; set; }
    }
}
