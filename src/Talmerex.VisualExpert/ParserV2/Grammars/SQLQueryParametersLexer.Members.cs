namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// The parts of SQLQueryParametersLexer that its callers need beside the generated rules
    /// (SQLQueryParametersLexer.cs, from tools/antlr-restore/grammars/SQLQueryParametersLexer.g): the constructor
    /// its caller uses and the log message wording BaseLexer asks for.
    /// </summary>
    public partial class SQLQueryParametersLexer
    {
        public SQLQueryParametersLexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
        }

        public override string GetMessage(string msg)
        {
            var result = new StringBuilder();
            result.Append("SQLQueryParametersLexer: ");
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
