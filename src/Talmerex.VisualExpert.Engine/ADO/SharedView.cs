/*
 * Stored shared view tied to one analysis by the required AnalyseId, with name, description, owner
 * text, created and updated times, and a Data byte payload kept undecoded.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class SharedView
    {
        public int Id { get; set; }
        public string Name { get; set; } = null;
        public int AnalyseId { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public byte[] Data { get; set; } = null;
        public string Owner { get; set; } = null;

        public virtual Analyse Analyse { get; set; } = null;
    }
}
