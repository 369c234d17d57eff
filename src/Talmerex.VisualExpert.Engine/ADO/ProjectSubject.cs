/*
 * Plain data holder pairing an integer id with a name and a description, both null by default.
 */
#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class ProjectSubject
    {
        public int Id { get; set; }

        public string Name { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
