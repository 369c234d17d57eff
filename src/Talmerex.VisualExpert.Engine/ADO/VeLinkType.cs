/*
 * Lookup entry naming a link type by integer id.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VeLinkType
    {
        public int Id { get; set; }
        public string Name { get; set; } = null;
    }
}
