/*
 * Pairs a source-code ID with its text; Create sets both in one call.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VESourceCodeInfo
    {
        public int ID { get; set; }
        public string SourceCode { get; set; }

        public static VESourceCodeInfo Create(int id, string sourceCode)
        {
            VESourceCodeInfo item = new VESourceCodeInfo {ID = id, SourceCode = sourceCode};
            return item;
        }
    }
}
