/*
 * Reports runs of tab characters that begin a line of T-SQL source, with one fail result per run.
 * FindTabulationCharactersInternal first checks the very start of the text, then scans for CR, LF
 * or CRLF and calls CheckTabulationCharacters on the position after each break. That method
 * returns the index the scan should resume from, which lies past any tab run it reported. Tabs
 * later in a line, or after leading spaces, are not reported.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System.Collections.Generic;
using System.Windows;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule79 : VECodeRule
    {
        public override string Description
        {
            get { return "Tabulation characters should not be used"; }
        }

        public VETSQLRule79() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            this.TechDebt = 1;
        }

        public VETSQLRule79(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codes = base.Doc_GetNonCompliantCode();
            codes.Add(@"CREATE Procedure [DATA].sp_GetFullname
@fname nvarchar(10),
@lname nvarchar(10) 
AS
BEGIN
    SELECT [DATA].[GetFullName](@fname, @lname)   <span style=""color:#FF0000"";><b> --Non compliant code (Tabulation characters is used)</b></span>
END");
            return codes;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindTabulationCharacters(data);
        }

        private void FindTabulationCharacters(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTabulationCharactersInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTabulationCharactersInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            int currentLineNumber = 1;
            int contentLength = contents.Length;
            // Starting at -1 makes the first check look at offset 0, so the first line is covered
            // like the others.
            int regexLastMatchIndex = -1;

            regexLastMatchIndex = CheckTabulationCharacters(contents, regexLastMatchIndex, currentLineNumber, failResults, sourceCodeExtractedId, contentLength);

            // The loop begins after whatever the first check consumed, so a leading tab run is not
            // scanned again.
            for (int index = regexLastMatchIndex + 1; index < contentLength; index++)
            {
                char ch = contents[index];
                if (ch == '\r' || ch == '\n')
                {
                    currentLineNumber++;
                    // CRLF counts as one line: the index moves onto the LF, so the check starts at
                    // the next line's first character.
                    if (ch == '\r' && index + 1 < contentLength && contents[index + 1] == '\n')
                    {
                        index++;
                    }

                    index = CheckTabulationCharacters(contents, index, currentLineNumber, failResults, sourceCodeExtractedId, contentLength);
                }
            }
        }

        private int CheckTabulationCharacters(string contents, int currentIndex, int lineNumber, List<SearchMatch> failResults, int sourceCodeExtractedId, int totalLength)
        {
            // currentIndex is the last character already handled, so the candidate tab is at
            // currentIndex + 1.
            int nextIndex = currentIndex + 1;
            if (nextIndex < totalLength)
            {
                if (contents[nextIndex] == '\t')
                {
                    int startIndex = nextIndex;
                    int lastIndex = nextIndex;

                    nextIndex++;
                    while (nextIndex < totalLength)
                    {
                        char ch2 = contents[nextIndex];
                        if (ch2 != '\t')
                        {
                            break;
                        }

                        lastIndex = nextIndex;
                        nextIndex++;
                    }

                    SearchMatch searchMatch = new SearchMatch(this.VERuleID, startIndex, lastIndex, lineNumber, 1, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // With a tab run this returns the index of the last tab; without one it returns
            // currentIndex. The caller's loop increment then moves on to the first character not
            // yet checked.
            return nextIndex - 1;
        }
    }
}
