/*
 * Maps the name start_rule, matched ignoring case, to SQLQueryGrammarParserConstant.start_rule,
 * which is 0; no other name is present.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SQLQueryGrammarParserMethods
    {
        public static Dictionary<string, int> pbSQLQueryGrammarParserGrammarMethodsDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) {
		{
            "start_rule",
            SQLQueryGrammarParserConstant.start_rule
        }
    };
    }
}
