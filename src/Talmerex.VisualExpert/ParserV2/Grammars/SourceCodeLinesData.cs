/*
 * Keeps comment counts for a piece of source code, plus the set of line numbers that hold
 * comments, which ignores repeated numbers.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public class SourceCodeLinesData
    {
        public int TotalComments { get; set; }
        public int TotalLinesWithOnlyComments { get; set; }
        public HashSet<int> CommentLineNumbers { get; set; }

        // Initialize the lists
        public SourceCodeLinesData()
        {
            TotalComments = 0;
            TotalLinesWithOnlyComments = 0;
            CommentLineNumbers = new HashSet<int>();
        }
    }
}
