/*
 * Maps parameter, start_rule and stmt, ignoring case, to 0, 1 and 2 from
 * SQLQueryParametersParserConstant; "Start_Rule" finds 1 here but 0 in
 * SQLQueryGrammarParserMethods.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SQLQueryParametersParserMethods
    {
        public static Dictionary<string, int> pbSQLQueryParametersParserGrammarMethodsDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) {
		{
            "parameter",
            SQLQueryParametersParserConstant.parameter
        },
		{
            "start_rule",
            SQLQueryParametersParserConstant.start_rule
        },
		{
            "stmt",
            SQLQueryParametersParserConstant.stmt
        }
    };
    }
}
