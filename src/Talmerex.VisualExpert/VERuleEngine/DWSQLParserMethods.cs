/*
 * Turns a DWSQL rule name held as a string into its DWSQLParserConstant number through one shared
 * dictionary whose keys ignore case, so "DWSQL" and "dwsql" both give 3.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class DWSQLParserMethods
    {
        /// <summary>
        /// The static initializer fills this through Add, so a new key that equals another apart
        /// from case throws there and leaves the class unusable.
        /// </summary>
        public static Dictionary<string, int> pbDWSQLParserGrammarMethodsDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) {
		{
            "chain",
            DWSQLParserConstant.chain
        },
		{
            "column",
            DWSQLParserConstant.column
        },
		{
            "compute",
            DWSQLParserConstant.compute
        },
		{
            "dwSQL",
            DWSQLParserConstant.dwSQL
        },
		{
            "exp1",
            DWSQLParserConstant.exp1
        },
		{
            "exp2",
            DWSQLParserConstant.exp2
        },
		{
            "group",
            DWSQLParserConstant.group
        },
		{
            "startParse",
            DWSQLParserConstant.startParse
        },
		{
            "table",
            DWSQLParserConstant.table
        }
    };
    }
}
