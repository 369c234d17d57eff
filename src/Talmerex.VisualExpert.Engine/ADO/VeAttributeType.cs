/*
 * Lookup entry naming an attribute type by integer id.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VeAttributeType
    {
        public int Id { get; set; }
        public string Name { get; set; } = null;
    }
}
