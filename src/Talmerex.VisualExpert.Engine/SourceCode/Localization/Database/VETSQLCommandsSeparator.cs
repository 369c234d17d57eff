/*
 * Splits a T-SQL script into batches at GO separators, using one case-insensitive, multiline regex
 * built once.
 */
using System;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    public class VETSQLCommandsSeparator
    {
        public const string TSQLCommandsSeperatorRegexString = @"(?<=^(?:(?:/\*(?:.)*?\*/)|\s)*)(?:\r\n?|\n)?GO\b(?:\r\n?|\n)*";

        private static Regex GOSeparatorRegex;

        static VETSQLCommandsSeparator()
        {
            GOSeparatorRegex = new Regex(TSQLCommandsSeperatorRegexString, RegexOptions.IgnoreCase | RegexOptions.Multiline);
        }


        public static string[] Split(string sqlCommands)
        {
            return GOSeparatorRegex.Split(sqlCommands);
        }

    }
}
