/*
 * Splits a block of PL/SQL commands into separate scripts at each line that holds only a slash.
 */
using System;


using System.Text.RegularExpressions;


namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.EditSourceCode
{
    public class VEPLSQLCommandsSeparator
    {

        /// <summary>
        /// Multiline makes ^ and $ match at each line, so any line holding only "/" and whitespace
        /// separates commands.
        /// </summary>
        public const string PLSQLCommandsSeperatorRegexString = @"^\s*/\s*(\r\n?|\n)?$";

        private static Regex SLASHSeparatorRegex;

        static VEPLSQLCommandsSeparator()
        {
            SLASHSeparatorRegex = new Regex(PLSQLCommandsSeperatorRegexString, RegexOptions.Multiline);

        }


        public static string[] Split(string sqlCommands)
        {
            return SLASHSeparatorRegex.Split(sqlCommands);

        }



    }
}
