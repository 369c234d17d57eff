/*
 * Flags empty statements by scanning the raw source text for two semicolons separated only by
 * spaces, tabs or line breaks. Process calls FindEmptyStatements, which checks that the parse tree
 * is not empty and then passes the text to FindEmptyStatementsInternal. That method walks the text
 * one character at a time, keeping its own line count. Each match is added to the shared fail
 * results with this rule as the referenced rule. The Doc_ methods only add sample code for the
 * HTML display.
 */
namespace  Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// Empty statements should be removed
    /// </summary>
    public class VETSQLRule55 : VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule55"/> class.
        /// </summary>
        public VETSQLRule55()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true) 
        {
            this.TechDebt = 1;
        }

        
        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule55"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param> 
        public VETSQLRule55(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {   
        }

        #endregion Constructors

        #region Methods

        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Empty statements should be removed"; }
        }

        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

            listWithRuleType.Add("DECLARE @Number int;;  <span style=\"color:#FF0000\";><b> --Non compliant code (Empty statements)</b></span>\r\n" +
                "SET @Number = 50;   ; <span style=\"color:#FF0000\";><b> --Non compliant code (Empty statements)</b></span>\r\nIF @Number > 100 \r\n" +
                "BEGIN\r\n    Select * From Employee Where id < @Number;\r\n    PRINT 'The number is positive.'; \r\nEND");

            return listWithRuleType;
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Compliant Code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listWithRuleType = base.Doc_GetCompliantCode();

            listWithRuleType.Add("DECLARE @Number int;  <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\nSET @Number = 50;" +
                "  <span style=\"color:#008000;\";><b> --Compliant code</b></span>\r\nIF @Number > 100 \r\nBEGIN\r\n    " +
                "Select * From Employee Where id < @Number;\r\n    PRINT 'The number is positive.'; \r\nEND");

            return listWithRuleType;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Data</param>
        public override void Process(VERuleData data)
        {
            this.FindEmptyStatements(data);
        }

        /// <summary>
        /// Finds the empty statements.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindEmptyStatements(VERuleData data)
        {
            // The scan runs only when the parser produced at least one node under the root, but it
            // never reads the tree itself, only the text in data.Contents.
            if (data.ASTBuilder.Root.Children.Count == 0) 
            {
                return;
            }

            FindEmptyStatementsInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the empty statements internal.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindEmptyStatementsInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The line count starts at 1 and goes up on each line break, with a CR LF pair counted
            // once, so it always gives the line of the character being read.
            int lineNumber = 1;
            int startPosition = 0;
            int endPosition = 0;
            int length = contents.Length;

            for (int index = 0; index < length; index++)
            {
                char c = contents[index];
                if (c == '\r' || c == '\n')
                {
                    lineNumber++;
                    // Steps over the LF of a CR LF pair so that one line break is not counted as
                    // two lines.
                    if ((c == '\r') && ((index + 1) < length))
                    {
                        if (contents[index + 1] == '\n')
                        {
                            index++;
                        }
                    }
                }
                else 
                {
                    if (c == ';')
                    {
                        // Remembers where the first semicolon is. The inner loop then skips only
                        // blanks and line breaks, so any other character between two semicolons
                        // ends the search without a match.
                        startPosition = index;
                        index++;

                        while (index < length)
                        {
                            c = contents[index];

                            switch (c)
                            {
                                case ' ':
                                case '\t':
                                    index++;
                                    continue;

                                // Line breaks between the two semicolons are skipped and counted
                                // the same way as in the outer loop. A semicolon on the next line
                                // still matches, and the reported line becomes the line of the
                                // second semicolon.
                                case '\n':
                                case '\r':
                                    index++;
                                    lineNumber++;
                                    if ((c == '\r') && (index < length))
                                    {
                                        if (contents[index] == '\n')
                                        {
                                            index++;
                                        }
                                    }
                                    continue;
                                    
                                 default:
                                    if (c == ';')
                                    {
                                        // Example: in "50;   ;" with the first ';' at index 10,
                                        // the match runs from 10 to 14. Stepping back one lets the
                                        // outer loop's increment land on the second semicolon
                                        // again, so it can start the next pair: ";;;" gives two
                                        // matches. The column is always passed as 1, not the real
                                        // position of the semicolon.
                                        endPosition = index;
                                        index--;

                                        //// Add in fail match, in case of mixed code.
                                        var searchmatch = new SearchMatch(this.VERuleID, startPosition, endPosition, lineNumber, 1, sourceCodeExtractedId, FindMatch.Items);
                                        searchmatch.ReferencedRule = this;
                                        failResults.Add(searchmatch);                                         
                                    }
                                    else 
                                    {
                                        // Any other character: step back so that the outer loop's
                                        // increment brings it back to this character and reads it
                                        // normally, rather than skipping it.
                                        index--;
                                    }

                                    break;
                            }

                            // Leaves the inner loop after the first character that is not a blank.
                            // If the text ends in blanks after a semicolon, the loop stops with
                            // index equal to the length, and the outer loop ends too.
                            break;
                        }
                    }
                }    
            }                                          
        }


        #endregion Public methods
        #endregion Methods
    }
}
