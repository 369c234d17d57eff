/*
 * Plain property bag for a named rule with class and object prefix strings, Catery and Category
 * strings, and an integer language code; strings default to null.
 */
#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class ProjectNamingRule
    {
        public int Id { get; set; }

        public string RuleName { get; set; } = null;

        public string Catery { get; set; } = null;

        public string ClassPrefix { get; set; } = null;

        public string ObjectPrefix { get; set; } = null;

        public string Category { get; set; } = null;

        public int Velanguage { get; set; }
    }
}
