/*
 * Gives start_rule, this grammar's only rule name, the number 0.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SQLQueryGrammarParserConstant
    {
        public const int start_rule = 0;
    }
}
