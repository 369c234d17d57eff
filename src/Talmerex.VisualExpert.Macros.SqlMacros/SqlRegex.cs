/*
 * Exposes .NET regular expressions to SQL Server as CLR functions: one scalar match test and two
 * table-valued functions that list every match. The string fields hold the CREATE FUNCTION
 * statements that bind each T-SQL name to a method here. GetMatches passes its work to
 * GetFullMatches, which builds a list of object arrays. SQL Server hands each array to the method
 * named by FillRowMethodName, which unpacks it by position into the output columns, so the array
 * layout and both fill methods must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Server;

public static class SqlRegex
{
    public static readonly string RegexMatchDeployScript = @"
    CREATE FUNCTION RegExpMatch(@Text nvarchar(max), @Pattern nvarchar(255), @IsSensitive bit = 0) RETURNS BIT
        --function external name
        AS EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros].SqlRegex.RegexMatch
    ";

    /// <summary>
    /// Singleline lets '.' match newlines. IgnorePatternWhitespace makes unescaped spaces in the
    /// pattern insignificant and lets '#' start a comment, so a literal space must be escaped.
    /// These options apply to RegexMatch only.
    /// </summary>
    public static readonly RegexOptions Options = RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace;

    [SqlFunction]
    public static SqlBoolean RegexMatch(SqlString input, SqlString pattern, bool isSensitive)
    {
        RegexOptions options = Options;
        if (!isSensitive)
        {
            options |= RegexOptions.IgnoreCase;
        }
        // SqlString.Value throws SqlNullValueException when either argument is SQL NULL.
        return Regex.IsMatch(input.Value, pattern.Value, options);
    }

    public static readonly string GetMatchesDeployScript = @"
    CREATE FUNCTION 
        --function signature
        RegExpMatches(@text nvarchar(max), @pattern nvarchar(255))
        RETURNS TABLE 
        ([RexIndex] int, [RexLength] int, [RexValue] nvarchar(255))
        AS 
        EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros].SqlRegex.GetMatches
    ";

    public static readonly string GetMatchesOptionDeployScript = @"
    CREATE FUNCTION 
        --function signature
        GetFullMatches(@text nvarchar(max), @pattern nvarchar(255),@IsSensitiveCase bit)
        RETURNS TABLE 
        ([RexIndex] int, [RexLength] int, [RexValue] nvarchar(255),[RexLineNumber] int,[RexPositionInLine] int)
        AS 
        EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros].SqlRegex.GetFullMatches
    ";

    #region GetMatches
    [SqlFunction(FillRowMethodName = "FillMatch")]
    public static IEnumerable GetMatches(string text, string pattern)
    {
        // This call is always case-insensitive. The line and position entries are still built, but
        // FillMatch reads only the first three.
        return GetFullMatches(text, pattern, false);
    }

    #endregion GetMatches

    #region GetFullMatches
    [SqlFunction(FillRowMethodName = "FillMatchWithLineNumber")]
    public static IEnumerable GetFullMatches(string text, string pattern, bool IsSensitiveCase)
    {
        // Unlike RegexMatch, only Compiled (plus IgnoreCase) is used here, so '.' does not match a
        // newline and whitespace in the pattern is literal.
        RegexOptions options = RegexOptions.Compiled;
        if (!IsSensitiveCase)
        {
            options |= RegexOptions.IgnoreCase;
        }
        string[] lines = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
        MatchCollection matcheList = Regex.Matches(text, pattern,options);
        List<object[]> resultList = new List<object[]>();
        
        if ( 0 < matcheList.Count)
        {
            foreach (Match match in matcheList)
            {
                string subString = text.Substring(0, match.Index);
                int LineNumber = subString.Split(new string[] {"\r\n"}, StringSplitOptions.None).Length;
                int lastLineBreak = subString.LastIndexOf("\r\n");
                int previousLineIndex = lastLineBreak < 0 ? 0 : lastLineBreak + 2;
                // FillMatch and FillMatchWithLineNumber read this column order by index, so
                // changing it means changing both.
                resultList.Add(new object[] { 
                    match.Index, 
                    match.Length, 
                    match.Value, 
                    LineNumber, 
                    match.Index- previousLineIndex });
            }             
            

        }
        // All matches are gathered before returning, so input with no match yields an empty table
        // rather than null.
        return resultList;
    }
    #endregion GetFullMatches

    /// <summary>
    /// Reads only the first three entries of a row built by GetFullMatches. The casts fail if that
    /// row layout changes.
    /// </summary>
    public static void FillMatch(object obj, out int index, out int length, out SqlChars value)
    {
        object[] columns = ((object[])obj);
        index = (int)columns[0];
        length = (int)columns[1];
        value = new SqlChars((SqlString)columns[2].ToString());
    }

    public static void FillMatchWithLineNumber(object obj, out int index, out int length, out SqlChars value, out int lineNumber, out int charPositionInLine)
    {
        object[] columns = ((object[])obj);
        index = (int)columns[0];
        length = (int)columns[1];
        value = new SqlChars((SqlString)columns[2].ToString());
        lineNumber = (int)columns[3];
        charPositionInLine = (int)columns[4];
    }
}
