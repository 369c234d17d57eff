namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// The parts of SQLQueryGrammarLexer that its callers need beside the generated rules
    /// (SQLQueryGrammarLexer.cs, from tools/antlr-restore/grammars/SQLQueryGrammarLexer.g): the constructor
    /// its caller uses and the log message wording BaseLexer asks for.
    /// </summary>
    public partial class SQLQueryGrammarLexer
    {
        public SQLQueryGrammarLexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
        }

        public override string GetMessage(string msg)
        {
            var result = new StringBuilder();
            result.Append("SQLQueryGrammarLexer: ");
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
