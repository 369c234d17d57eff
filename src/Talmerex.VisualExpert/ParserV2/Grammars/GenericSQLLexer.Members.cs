namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// The parts of GenericSQLLexer that its callers need beside the generated rules
    /// (GenericSQLLexer.cs, from tools/antlr-restore/grammars/GenericSQLLexer.g): the constructor
    /// GenericSqlParser uses, the parser it sets, and the log message wording BaseLexer asks for.
    /// </summary>
    public partial class GenericSQLLexer
    {
        public GenericSQLLexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
        }

        /// <summary>The parser reading this lexer's tokens (set by GenericSqlParser).</summary>
        public GenericSQLParser Parser { get; set; }

        public override string GetMessage(string msg)
        {
            var result = new StringBuilder();
            result.Append("GenericSQL Lexer: ");
            if (this.Source != null)
            {
                result.Append(this.Source.ToString());
                result.Append(":::");
            }
            result.AppendLine(msg);
            return result.ToString();
        }
    }
}
