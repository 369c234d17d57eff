using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{

    /// <summary>
    /// Class VERuleData
    /// </summary>
    public class VERuleData
    {
        /// <summary>
        /// Get or set of sourceCodeExtractedID
        /// </summary>
        /// <value></value>
        public int SourceCodeExtractedId { get; set; }

        /// <summary>
        /// Getter or Setter of ASTBuilder
        /// </summary>
        /// <value></value>
        public GrammarRuleASTBuilder ASTBuilder { get; set; }

        /// <summary>
        /// the source code to analyse
        /// </summary>
        /// <value></value>
        public string Contents { get; set; }

        /// <summary>
        /// Results that does not match
        /// </summary>
        public System.Collections.Generic.List<SearchMatch> FailResults { get; set; }

        /// <summary>
        /// Store some generic data during a parsing
        /// </summary>
        public IParserData GlobalData { get; set; }

        /// <summary>
        /// consctructor to the VERuleData class
        /// </summary>
        /// <param name="contents">the source code to analyse</param>
        public VERuleData(string contents, GrammarRuleASTBuilder astBuilder, int sourceCodeExtractedId, IParserData globalData)
        {
            // FailResults always starts empty and is never null.
            this.Contents = contents;
            this.ASTBuilder = astBuilder;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.GlobalData = globalData;
            FailResults = new System.Collections.Generic.List<SearchMatch>();
        }
    }
}
