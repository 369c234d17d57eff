/*
 * A source code item for analysis: parser and analysis ids, item name and type, the code text, and
 * its VEAISourceCodeLanguage.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VEAISourceCode
    {
        

        public string ParserId { get; set; }

        public string AnalyseId { get; set; }

        public string ItemName { get; set; }

        public string ItemType { get; set; }

        public string SourceCode { get; set; }

        public VEAISourceCodeLanguage SourceCodeLanguage { get; set; }
    }
}
