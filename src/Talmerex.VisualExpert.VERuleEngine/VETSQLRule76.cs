/*
 * Reports every line of a T-SQL source whose character count exceeds a configurable maximum, with
 * one fail result per overlong line. The limit comes from the VETSQLRule76Parameters object
 * installed by the parameterless constructor, and falls back to 100 when no parameter of that type
 * is set. IsValidInput rejects non-positive limits. Process skips sources with an empty parse
 * tree, then scans the raw text one character at a time, treating CR, LF and CRLF as line breaks.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using System.Collections.Generic;
using System.Windows;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule76 : VECodeRule, IVERuleParameters
    {
        public int MAXIMUMLINELENGTH
        {
            get
            {
                // A Parameters value that is null or of another type yields the fallback 100,
                // which equals the parameter class's own default.
                VETSQLRule76Parameters prm = Parameters as VETSQLRule76Parameters;
                if (prm != null)
                {
                    return prm.MaximumLineLength;
                }

                return 100;
            }
        }

        public override string Description
        {
            get { return "Lines should not be too long"; }
        }

        public VETSQLRule76() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true)
        {
            // Parameters are set after the chained constructor has run. A rule built through the
            // other constructor has none, so it uses the fallback limit and IsValidInput returns
            // false.
            this.SetParameter(new VETSQLRule76Parameters());
            this.TechDebt = 5;
        }

        public VETSQLRule76(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codes = base.Doc_GetNonCompliantCode();
            codes.Add(string.Format(@"SELECT ProductID, ProductName, ProductCategory, Price, InStockQuantity, AVG(OrderQty) AS AverageQuantity, SUM(LineTotal) AS Total <span style=""color:#FF0000"";><b> --Non compliant code (Line length is more then default defined limit {0})</b></span>
FROM Sales.SalesOrderDetail
GROUP BY ProductID
HAVING SUM(LineTotal) > 3000.00
AND AVG(OrderQty) < 3;", MAXIMUMLINELENGTH));

            return codes;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codes = base.Doc_GetCompliantCode();
            codes.Add(string.Format(@"SELECT ProductID, ProductName, <span style=""color:#008000;"";><b> --Compliant code (Line length is less then default defined limit {0})</b></span>
 ProductCategory,
 Price,
 InStockQuantity,
 AVG(OrderQty) AS AverageQuantity,
 SUM(LineTotal) AS Total
FROM Sales.SalesOrderDetail
GROUP BY ProductID
HAVING SUM(LineTotal) > 3000.00
AND AVG(OrderQty) < 3;", MAXIMUMLINELENGTH));

            return codes;
        }

        public override void Process(VERuleData data)
        {
            FindTooLongLine(data);
        }

        private void FindTooLongLine(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooLongLineInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooLongLineInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // currentLine counts the breaks seen so far and is incremented before a report, so the
            // first line is reported as 1. lastNewLineIndex is the offset where the current line
            // starts.
            int currentLine = 0;
            int currentColLength = 0;
            int lastNewLineIndex = 0;
            int contentLength = contents.Length;

            for (int index = 0; index < contentLength; index++)
            {
                char ch = contents[index];
                if (ch == '\r' || ch == '\n')
                {
                    currentLine++;

                    if (currentColLength > MAXIMUMLINELENGTH)
                    {
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, lastNewLineIndex, lastNewLineIndex + currentColLength, currentLine, 1, sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }

                    currentColLength = 0;

                    // Skipping the LF makes CRLF count as one break. A lone CR or lone LF also
                    // counts as one, so LF followed by CR counts as two.
                    if (ch == '\r' && index + 1 < contentLength && contents[index + 1] == '\n')
                    {
                        index++;
                    }

                    lastNewLineIndex = index + 1;
                }
                else
                {
                    // Every other character, including tabs and spaces, adds one to the line
                    // length.
                    currentColLength++;
                }
            }

            // The last line has no terminating break to trigger the check inside the loop, so it
            // is tested here with line number currentLine + 1.
            if (currentColLength > MAXIMUMLINELENGTH)
            {
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, lastNewLineIndex, lastNewLineIndex + currentColLength, currentLine + 1, 1, sourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        public override bool IsValidInput(out string invalidParameter)
        {
            // invalidParameter stays empty when the parameter object is missing or of the wrong
            // type. It names MaximumLineLength only when that value is zero or negative.
            invalidParameter = string.Empty;
            VETSQLRule76Parameters prm = Parameters as VETSQLRule76Parameters;
            if (prm == null)
            {
                return false;
            }
            bool isValid = (prm.MaximumLineLength > 0);
            if (!isValid)
            {
                invalidParameter = "MaximumLineLength";
            }

            return isValid;
        }

        protected override System.Type GetParameterType()
        {
            // This matches the type that MAXIMUMLINELENGTH and IsValidInput cast Parameters to.
            return typeof(VETSQLRule76Parameters);
        }
    }
}
