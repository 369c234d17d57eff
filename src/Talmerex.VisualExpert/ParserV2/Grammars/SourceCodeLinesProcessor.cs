/*
 * Gathers comment statistics from the comment items of a parsed source and writes them into its
 * items' attributes. AddOrUpdate is called once per comment and fills CommentsLinesMap, keyed by
 * the item that contains the comment. AddAttributeToContainers then rolls each container's figures
 * up its chain of parents into CombinedCommentsLinesMap, writes the totals as attributes and
 * returns the file-level totals. Both maps are set to null at the end of that call, so an instance
 * serves one pass only. The static helpers measure line spans, newlines and whether a comment line
 * holds nothing else.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public class SourceCodeLinesProcessor
    {
        /// <summary>
        /// Per-comment figures for each container, before anything is rolled up to the parents.
        /// </summary>
        public Dictionary<VEParserItemBase, SourceCodeLinesData> CommentsLinesMap { get; set; }
        /// <summary>
        /// Figures rolled up from every container into each item on its parent chain.
        /// AddAttributeToContainers fills it and then reads it.
        /// </summary>
        public Dictionary<VEParserItemBase, SourceCodeLinesData> CombinedCommentsLinesMap { get; set; }

        /// <summary>
        /// Both '\r' and '\n' count as line breaks, so a "\r\n" pair counts as two characters here.
        /// </summary>
        private static readonly char[] NewLineChars = new char[] {'\r', '\n'};
        private static readonly char[] WhiteSpaceChars = new char[] {' ', '\t'};
        /// <summary>
        /// A comment whose text starts with this sequence is treated as a block comment in
        /// CalulateOnlyCommentedLines.
        /// </summary>
        static string MultilineChar = "/*";

        public SourceCodeLinesProcessor()
        {
            CommentsLinesMap = new Dictionary<VEParserItemBase, SourceCodeLinesData>();
            CombinedCommentsLinesMap = new Dictionary<VEParserItemBase, SourceCodeLinesData>();
        }

        /// <summary>
        /// Adds one comment's figures to its container's entry and creates the entry on first use.
        /// commentsLineNumbers must not be null.
        /// </summary>
        public void AddOrUpdate(VEParserItemBase commentItem, VEParserItemBase container,
            VEAttributeType findTotalCommentsAttribute, int onlyCommentedLines,
            HashSet<int> commentsLineNumbers)
        {
            // The last attribute of the given type is used when several exist.
            var attr = commentItem.Attributes.LastOrDefault(
                a => a.AttributeType == findTotalCommentsAttribute);

            var totalComments = 0;
            if (attr != null)
            {
                // When the attribute is missing or not numeric, nothing is recorded, not even the
                // comment-only lines or the line numbers.
                if (int.TryParse(attr.Value, out totalComments))
                {
                    SourceCodeLinesData data;
                    if (!this.CommentsLinesMap.TryGetValue(container, out data))
                    {
                        data = new SourceCodeLinesData();
                        this.CommentsLinesMap.Add(container, data);
                    }

                    // Totals add up across calls, so two comments with totals 2 and 3 in one
                    // container give 5.
                    data.TotalComments += totalComments;
                    if (onlyCommentedLines > 0)
                        data.TotalLinesWithOnlyComments += onlyCommentedLines;
                    if (commentsLineNumbers.Count > 0)
                    {
                        UpdateCommentsLineNumbers(data, commentsLineNumbers);
                    }
                }
            }
        }

        /// <summary>
        /// Merges line numbers without duplicates, so a line with two comments is still counted
        /// once when the count becomes the commented-lines attribute.
        /// </summary>
        void UpdateCommentsLineNumbers(SourceCodeLinesData sourceCodeData, HashSet<int> commentsLineNumbers)
        {
            foreach (var cln in commentsLineNumbers)
            {
                if (!sourceCodeData.CommentLineNumbers.Contains(cln))
                {
                    sourceCodeData.CommentLineNumbers.Add(cln);
                }
            }
        }

        /// <summary>
        /// The flags are tested in order, so isPowerBuilder wins over the SQL flags. When no flag
        /// is set, no attributes are written, and only figures from containers that are not
        /// VESqlServerItem reach the returned totals.
        /// </summary>
        public SourceCodeLinesData AddAttributeToContainers(
            VEAttributeType findTotalCommentsAttribute,
            VEAttributeType findOnlyCommentedLinesAttribute,
            VEAttributeType findTotalCommentedLinesAttribute,
            bool isPowerBuilder = false,
            bool isPLSQL = false,
            bool isTSQL = false)
        {
            var sourceCodeData = new SourceCodeLinesData();

            // CalculateComments must run for every container first, because it fills
            // CombinedCommentsLinesMap, which the branches below read.
            foreach (var item in this.CommentsLinesMap)
            {
                this.CalculateComments(item.Key, item.Value, sourceCodeData, isPowerBuilder);
            }

            // Setting the map to null ends its use, so a later AddOrUpdate on this instance would
            // throw.
            this.CommentsLinesMap = null;

            // In PowerBuilder mode, CalculateComments never touches the file totals and this
            // branch adds none, so the returned data stays at zero.
            if (isPowerBuilder)
            {
                foreach (var item in this.CombinedCommentsLinesMap)
                {
                    AddOrUpdateAttribute(item.Key as VEPowerBuilderItem, item.Value,
                        findTotalCommentsAttribute,
                        findOnlyCommentedLinesAttribute, findTotalCommentedLinesAttribute);
                }
            }
            else if (isPLSQL)
            {
                foreach (var item in this.CombinedCommentsLinesMap)
                {
                    AddOrUpdateAttribute(item.Key as VESqlServerItem, item.Value,
                        findTotalCommentsAttribute,
                        findOnlyCommentedLinesAttribute, findTotalCommentedLinesAttribute);
                    // Only top-level items add to the file totals. Nested items are already
                    // included in their ancestors' rolled-up figures, so adding them too would
                    // count their comments twice.
                    if (!IsPLFileRootItem(item.Key as VESqlServerItem))
                        continue;

                    sourceCodeData.TotalComments += item.Value.TotalComments;
                    sourceCodeData.TotalLinesWithOnlyComments += item.Value.TotalLinesWithOnlyComments;
                    UpdateCommentsLineNumbers(sourceCodeData, item.Value.CommentLineNumbers);
                }
            }
            else if (isTSQL)
            {
                foreach (var item in this.CombinedCommentsLinesMap)
                {
                    AddOrUpdateAttribute(item.Key as VESqlServerItem, item.Value,
                        findTotalCommentsAttribute,
                        findOnlyCommentedLinesAttribute, findTotalCommentedLinesAttribute);
                    if (!IsTSQLFileRootItem(item.Key as VESqlServerItem))
                        continue;

                    sourceCodeData.TotalComments += item.Value.TotalComments;
                    sourceCodeData.TotalLinesWithOnlyComments += item.Value.TotalLinesWithOnlyComments;
                    UpdateCommentsLineNumbers(sourceCodeData, item.Value.CommentLineNumbers);
                }
            }

            this.CombinedCommentsLinesMap = null;
            return sourceCodeData;
        }

        /// <summary>
        /// True for an item that is not a StoredProcedure and whose parent is null or a
        /// StoredProcedure.
        /// </summary>
        private bool IsPLFileRootItem(VESqlServerItem item)
        {
            return item.Type != VEItemType.StoredProcedure &&
                   (item.Parent == null || item.Parent.Type == VEItemType.StoredProcedure);
        }

        /// <summary>
        /// The T-SQL version of IsPLFileRootItem, with TS_SQL in place of StoredProcedure.
        /// </summary>
        private bool IsTSQLFileRootItem(VESqlServerItem item)
        {
            return item.Type != VEItemType.TS_SQL &&
                   (item.Parent == null || item.Parent.Type == VEItemType.TS_SQL);
        }

        /// <summary>
        /// Ends the walk up the parents in CalculateComments. TS_SQL and StoredProcedure items
        /// never get an entry in the rolled-up map.
        /// </summary>
        private bool IsNullOrSchemaItem(VESqlServerItem item)
        {
            return item == null || item.Type == VEItemType.TS_SQL ||
                   item.Type == VEItemType.StoredProcedure;
        }

        public static int GetTotalLines(
            IToken commentToken,
            int endTokenLine,
            bool isMultilineComment = false,
            bool isTSQL = false)
        {
            int totlalLines = 0;

            // Both operands are bools, so the non-short-circuit | yields the same result as ||.
            if (isTSQL | isMultilineComment)
                totlalLines = endTokenLine - commentToken.Line + 1;
            else
                totlalLines = endTokenLine - commentToken.Line;

            // A span of zero, such as a comment that ends on its start line in the exclusive mode,
            // is raised to 1. Negative results are left as they are.
            if (totlalLines == 0)
                totlalLines = 1;

            return totlalLines;
        }

        public static int GetTotalLines(ITokenStream input, IToken startToken, IToken stopToken)
        {
            int totalLines = 0;

            try
            {
                // since antlr's stop token is sometimes missing,
                // fall back to the start token
                var startTokenLine = startToken.Line;
                // With no stop token the span falls back to the start line and gives 1.
                var stopTokenLine = (stopToken ?? startToken).Line;

                totalLines = stopTokenLine - startTokenLine + 1;
            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return totalLines;
        }

        public static int GetTotalLines(ITokenStream input, IToken startToken, IToken stopToken, int endLine)
        {
            int totalLines = 0;

            try
            {
                var startTokenLine = startToken.Line;

                totalLines = endLine - startTokenLine + 1;
            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return totalLines;
        }

        /// <summary>
        /// True when the last character is '\r' or '\n'. Null or empty text gives false.
        /// </summary>
        public static bool IsEndsWithNewLineChar(string content)
        {
            bool isFound = false;

            if (string.IsNullOrEmpty(content))
                return isFound;

            try
            {
                var lastChar = content[content.Length - 1];
                if (NewLineChars.Contains(lastChar))
                {
                    isFound = true;
                }
            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return isFound;
        }

        /// <summary>
        /// True when every character is a space or a tab. A newline makes the result false.
        /// </summary>
        public static bool IsWhiteSpaceChars(string contents)
        {
            bool isFound = true;

            // Null or empty text counts as all whitespace and gives true.
            if (string.IsNullOrEmpty(contents))
                return isFound;

            try
            {
                var count = 0;
                var totalLength = contents.Length;
                while (count < totalLength)
                {
                    var currentChar = contents[count++];
                    if (!WhiteSpaceChars.Contains(currentChar))
                    {
                        isFound = false;
                        break;
                    }
                }

            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return isFound;
        }

        /// <summary>
        /// Counts every '\r' and '\n' separately, so "a\r\nb" gives 2.
        /// </summary>
        public static int CalculateNewLineChar(string contents)
        {
            int totalNewLine = 0;

            if (string.IsNullOrEmpty(contents))
                return totalNewLine;

            try
            {
                var count = 0;
                var totalLength = contents.Length;
                while (count < totalLength)
                {
                    var currentChar = contents[count++];
                    if (NewLineChars.Contains(currentChar))
                    {
                        totalNewLine++;
                    }
                }

            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return totalNewLine;
        }

        public static int CalulateOnlyCommentedLines(string contents, VEParserItemBase commentItem,
            VEAttributeType findAttribute, HashSet<int> commentsLineNumbers, bool isPowerBuilder = false)
        {
            int totalLines = 0;
            // A line-comment marker is two of this character: "//" in PowerBuilder, "--"
            // otherwise.
            var singleLineChar = isPowerBuilder ? '/' : '-';
            try
            {
                var charIndex = commentItem.StartIndex - 1;
                var totalLength = contents.Length;
                bool isFound = true;
                bool foundMultiline = false;
                // The text at the comment's start position is read only to tell a block comment
                // from a line comment. An empty result ends the method with 0.
                var contentStr = VECodeRuleHelper.GetContent(commentItem.StartIndex, commentItem.StartIndex + 1, contents, true);
                if (string.IsNullOrEmpty(contentStr))
                    return totalLines;

                bool isMultilineComment = contentStr.StartsWith(MultilineChar);

                var attr =
                   commentItem.Attributes.LastOrDefault(
                        a => a.AttributeType == findAttribute);

                if (attr != null)
                {
                    int.TryParse(attr.Value, out totalLines);
                }

                // Line numbers are recorded before any reduction, so they cover lines that also
                // hold code. They feed the total of commented lines, while the returned value
                // counts lines that hold only comments.
                if (totalLines > 1)
                {
                    int startLine = commentItem.LineNumber;
                    for (int i = 1; i <= totalLines; i++)
                    {
                        commentsLineNumbers.Add(startLine++);
                    }
                }
                else
                {
                    commentsLineNumbers.Add(commentItem.LineNumber);
                }

                var foundMultilineChars = false;

                // Scans backwards from the character before the comment to the previous line break
                // and skips spaces and tabs.
                while (charIndex >= 0)
                {
                    var currentChar = contents[charIndex--];
                    if (NewLineChars.Contains(currentChar))
                    {
                        break;
                    }

                    if (WhiteSpaceChars.Contains(currentChar))
                        continue;

                    if (currentChar == '/')
                    {
                        var nextChar = contents[charIndex];
                        if (nextChar == '*')
                        {
                            foundMultiline = true;
                            charIndex--;
                            continue;
                        }
                    }

                    if (foundMultiline)
                    {
                        if (currentChar == '*')
                        {
                            var nextChar = contents[charIndex];
                            if (nextChar == '/')
                            {
                                foundMultiline = false;
                                foundMultilineChars = true;
                                charIndex--;
                                continue;
                            }
                        }
                    }

                    // A line-comment marker sets isFound, but outside a block comment the line
                    // below clears it again. In effect, any character other than whitespace before
                    // the comment clears it.
                    if (currentChar == singleLineChar)
                    {
                        var nextChar = contents[charIndex];
                        if (nextChar == singleLineChar)
                        {
                            isFound = true;
                        }
                    }

                    if (foundMultiline)
                        continue;

                    isFound = false;
                }

                // The first line is dropped when code came before the comment, when a whole block
                // comment did, or when a block comment was still open at the start of the line.
                if (!isFound || foundMultilineChars || foundMultiline)
                {
                    totalLines--;
                }

                isFound = true;

                // Only a block comment can have code after it on its last line, so only block
                // comments get the forward scan.
                if (isMultilineComment)
                {
                    charIndex = commentItem.EndIndex + 1;
                    foundMultiline = false;

                    // Scans forward from the character after the comment's EndIndex to the next
                    // line break. Whitespace and further block comments are skipped.
                    while (charIndex < totalLength)
                    {
                        var currentChar = contents[charIndex++];
                        if (NewLineChars.Contains(currentChar))
                        {
                            break;
                        }

                        if (WhiteSpaceChars.Contains(currentChar))
                            continue;

                        if (currentChar == '/')
                        {
                            var nextChar = contents[charIndex];
                            if (nextChar == '*')
                            {
                                foundMultiline = true;
                                charIndex++;
                                continue;
                            }
                        }

                        // A trailing line comment ends the scan and keeps the last line, since the
                        // line still holds only comments.
                        if (currentChar == singleLineChar)
                        {
                            var nextChar = contents[charIndex];
                            if (nextChar == singleLineChar)
                            {
                                break;
                            }
                        }

                        if (foundMultiline)
                        {
                            if (currentChar == '*')
                            {
                                var nextChar = contents[charIndex];
                                if (nextChar == '/')
                                {
                                    foundMultiline = false;
                                    charIndex++;
                                    continue;
                                }
                            }
                        }

                        if (foundMultiline)
                            continue;

                        // Any other character after the comment means the last line also holds
                        // code.
                        isFound = false;
                        break;
                    }
                }

                if (!isFound)
                {
                    totalLines--;
                }

            }
            catch (System.Exception e)
            {
                ParserErrorLogger.WriteParserError(e.Message);
            }

            return totalLines;
        }

        /// <summary>
        /// Rolls one container's figures into itself and each of its ancestors. PowerBuilder items
        /// are walked up to the root. SQL Server items stop before a null, TS_SQL or
        /// StoredProcedure item. Any other container adds straight to the file totals in fileData.
        /// </summary>
        public void CalculateComments(VEParserItemBase container, SourceCodeLinesData data,
            SourceCodeLinesData fileData, bool isPowerBuilder = false)
        {
            if (isPowerBuilder)
            {
                var pbContainer = container as VEPowerBuilderItem;
                while (pbContainer != null)
                {
                    UpdateItemCommentsStatistics(pbContainer, data);
                    pbContainer = pbContainer.Parent;
                }
            }
            else
            {
                var ssContainer = container as VESqlServerItem;
                if (ssContainer != null)
                {
                    while (!IsNullOrSchemaItem(ssContainer))
                    {
                        UpdateItemCommentsStatistics(ssContainer, data);
                        ssContainer = ssContainer.Parent;
                    }
                }
                else
                {
                    fileData.TotalComments += data.TotalComments;
                    fileData.TotalLinesWithOnlyComments += data.TotalLinesWithOnlyComments;

                    UpdateCommentsLineNumbers(fileData, data.CommentLineNumbers);
                }
            }
        }

        /// <summary>
        /// A new entry gets its own copy of the figures instead of the same object. Later merges
        /// into an ancestor then leave the child's data and CommentsLinesMap's data unchanged.
        /// </summary>
        private void UpdateItemCommentsStatistics(VEParserItemBase parent, SourceCodeLinesData data)
        {
            SourceCodeLinesData existingData;
            if (this.CombinedCommentsLinesMap.TryGetValue(parent, out existingData))
            {
                existingData.TotalComments += data.TotalComments;
                existingData.TotalLinesWithOnlyComments += data.TotalLinesWithOnlyComments;
                UpdateCommentsLineNumbers(existingData, data.CommentLineNumbers);
            }
            else
            {
                var newData = new SourceCodeLinesData();
                newData.TotalComments = data.TotalComments;
                newData.TotalLinesWithOnlyComments = data.TotalLinesWithOnlyComments;

                UpdateCommentsLineNumbers(newData, data.CommentLineNumbers);
                this.CombinedCommentsLinesMap.Add(parent, newData);
            }
        }

        /// <summary>
        /// Writes the rolled-up figures to a PowerBuilder item. Total comments and comment-only
        /// lines are added to any existing value, so "3" plus 2 gives "5". An attribute is only
        /// created when its figure is above zero, and the first matching attribute is updated.
        /// </summary>
        private static void AddOrUpdateAttribute(VEPowerBuilderItem item, SourceCodeLinesData data,
            VEAttributeType findTotalCommentsAttribute, VEAttributeType findOnlyCommentedLinesAttribute, VEAttributeType findTotalCommentedLinesAttribute)
        {
            var totalCommentsAttr =
               item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findTotalCommentsAttribute);

            if (totalCommentsAttr != null)
            {
                totalCommentsAttr.Value = (System.VEConvert.TryParseInt32(totalCommentsAttr.Value) + data.TotalComments).ToString();
            }
            else if(data.TotalComments > 0)
            {
                item.Attributes.Add(new VEPowerBuilderItemAttribute
                {
                    AttributeType = findTotalCommentsAttribute,
                    Value = data.TotalComments.ToString()
                });
            }

            var totalLinesWithOnlyAttr =
                item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findOnlyCommentedLinesAttribute);

            if (totalLinesWithOnlyAttr != null)
            {
                totalLinesWithOnlyAttr.Value = (System.VEConvert.TryParseInt32(totalLinesWithOnlyAttr.Value) +
                                                data.TotalLinesWithOnlyComments).ToString();
            }
            else if(data.TotalLinesWithOnlyComments > 0)
            {
                item.Attributes.Add(new VEPowerBuilderItemAttribute
                {
                    AttributeType = findOnlyCommentedLinesAttribute,
                    Value = data.TotalLinesWithOnlyComments.ToString()
                });
            }

            var totalLinesAttr =
              item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findTotalCommentedLinesAttribute);

            if (totalLinesAttr != null)
            {
                // The commented-lines attribute is replaced, not added to, because the line-number
                // set already holds every line gathered for this item.
                totalLinesAttr.Value = data.CommentLineNumbers.Count.ToString();
            }
            else if(data.CommentLineNumbers.Count > 0)
            {
                item.Attributes.Add(new VEPowerBuilderItemAttribute
                {
                    AttributeType = findTotalCommentedLinesAttribute,
                    Value = data.CommentLineNumbers.Count.ToString()
                });
            }

        }

        /// <summary>
        /// The SQL Server version of the method above, with the same rules, using VEItemAttribute
        /// for new attributes.
        /// </summary>
        private static void AddOrUpdateAttribute(VESqlServerItem item, SourceCodeLinesData data,
            VEAttributeType findTotalCommentsAttribute,
            VEAttributeType findOnlyCommentedLinesAttribute,
            VEAttributeType findTotalCommentedLinesAttribute)
        {
            var totalCommentsAttr =
               item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findTotalCommentsAttribute);

            if (totalCommentsAttr != null)
            {
                totalCommentsAttr.Value = (System.VEConvert.TryParseInt32(totalCommentsAttr.Value) + data.TotalComments).ToString();
            }
            else if(data.TotalComments > 0)
            {
                item.Attributes.Add(new VEItemAttribute
                {
                    AttributeType = findTotalCommentsAttribute,
                    Value = data.TotalComments.ToString()
                });
            }

            var totalLinesWithOnlyAttr =
                item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findOnlyCommentedLinesAttribute);

            if (totalLinesWithOnlyAttr != null)
            {
                totalLinesWithOnlyAttr.Value = (System.VEConvert.TryParseInt32(totalLinesWithOnlyAttr.Value) +
                                                data.TotalLinesWithOnlyComments).ToString();
            }
            else if(data.TotalLinesWithOnlyComments > 0)
            {
                item.Attributes.Add(new VEItemAttribute
                {
                    AttributeType = findOnlyCommentedLinesAttribute,
                    Value = data.TotalLinesWithOnlyComments.ToString()
                });
            }

            var totalLinesAttr =
              item.Attributes.FirstOrDefault(
                    attr => attr.AttributeType == findTotalCommentedLinesAttribute);

            if (totalLinesAttr != null)
            {
                totalLinesAttr.Value = data.CommentLineNumbers.Count.ToString();
            }
            else if(data.CommentLineNumbers.Count > 0)
            {
                item.Attributes.Add(new VEItemAttribute
                {
                    AttributeType = findTotalCommentedLinesAttribute,
                    Value = data.CommentLineNumbers.Count.ToString()
                });
            }
        }
    }
}
