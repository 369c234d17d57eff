/*
 * Plain data holder with integer codes for type, value and language, an optional source location
 * id and a string key that starts as null.
 */
#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeRuleSummary
    {
        public int Id { get; set; }

        public int AnalyseId { get; set; }

        public int Type { get; set; }

        public int Value { get; set; }

        public int LanguageId { get; set; }

        public int? SourceCodeLocationId { get; set; }

        public string Key { get; set; } = null;
    }
}
