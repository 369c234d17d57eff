/*
 * Calls the SQL CLR regex functions on fixed input and checks three things: case-sensitive and
 * case-insensitive matching, the rows GetFullMatches yields, and the values FillMatch unpacks from
 * a GetMatches row.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using Xunit;

namespace Talmerex.VisualExpert.Macros.SqlMacros.Tests
{
    public class SqlRegexTests
    {
        // The regex functions the engine installs (RegExpMatch, GetFullMatches) give results on chosen input.
        [Fact]
        public void RegexMatchHonoursCaseSensitivity()
        {
            // With the flag false, case is ignored and "^open\(" matches "Open("; with the flag
            // true, the capital O makes the match fail.
            Assert.True(SqlRegex.RegexMatch(new SqlString("Open(w_main)"), new SqlString("^open\\("), false).IsTrue);
            Assert.False(SqlRegex.RegexMatch(new SqlString("Open(w_main)"), new SqlString("^open\\("), true).IsTrue);
        }

        [Fact]
        public void GetFullMatchesGivesLineAndPositionOfEachMatch()
        {
            var rows = SqlRegex.GetFullMatches("a = 1\r\n  call dw_1.Retrieve()\r\nRETRIEVE", "retrieve", false).Cast<object[]>().ToList();

            Assert.Equal(2, rows.Count);
            Assert.Equal(new object[] { 19, 8, "Retrieve", 2, 12 }, rows[0]);
            Assert.Equal(new object[] { 31, 8, "RETRIEVE", 3, 0 }, rows[1]);
        }

        [Fact]
        public void GetMatchesFillsIndexLengthAndValue()
        {
            object row = SqlRegex.GetMatches("x dw_1 y", "dw_\\d").Cast<object>().Single();

            SqlRegex.FillMatch(row, out int index, out int length, out SqlChars value);

            Assert.Equal(2, index);
            Assert.Equal(4, length);
            Assert.Equal("dw_1", new string(value.Value));
        }
    }
}
