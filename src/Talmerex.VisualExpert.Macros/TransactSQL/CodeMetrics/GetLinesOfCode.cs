/*
 * Produces three line-count labels (total, instruction and comment lines) for a Transact-SQL item.
 * GetResultCore opens one connection and first reads the stored code-metric attributes for the
 * item. Only when the total-lines attribute comes back null or empty does it compute the counts
 * with CalculateLinesOfCodeFaster, which runs a single aggregate SQL query.
 * CalculateLinesOfCodeAccurate wraps CalculateLinesOfCode, which instead splits the source text
 * into lines and classifies each one using comment components and the line numbers of items and
 * links. Progress.TotalStep is raised as more work appears so the SetIncrease calls stay within
 * it, and the cancellation token is checked around each query.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeMetrics
{
    public class GetLinesOfCode : VETSQLMacroBase, VEILineOfCodeExecution
    {
        public GetLinesOfCode()
            : this("TS_GetLinesOfCode", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.TS_File }, null)
        {
        }

        /// <summary>
        /// When true, CanSupportedVeItem accepts whatever the base accepts, and
        /// CalculateLinesOfCodeFaster sums over every item of the mapped type under the hierarchy
        /// instead of measuring only the item itself.
        /// </summary>
        protected bool _callBase = false;
        /// <summary>
        /// Shared by the parameterless constructor, which passes the macro id, the CodeMetrics type
        /// and TS_File as the only supported item type.
        /// </summary>
        public GetLinesOfCode(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (_callBase)
                return base.CanSupportedVeItem(veItem);

            // Without _callBase, items that are NumberRefVEItemType are rejected even when the
            // base would accept them.
            return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();

            string totalGlobalLines = string.Empty;
            string totalGlobalInstructionLines = string.Empty;
            string totalGlobalCommentedLines = string.Empty;
            // Starts at five steps; the fallback calculation raises TotalStep itself before each
            // of its extra SetIncrease calls.
            Progress.TotalStep = 5;

            TSLinesOfCodeInfo info = new TSLinesOfCodeInfo();
            using (var conn = GetNewConnection())
            {
                this.Progress.SetIncrease(); // 1;
                totalGlobalLines = IVEMacroBaseExt.GetAttributValue(this, conn, veitem, VEAttributeType.CodeMetric_Lines);
                this.Progress.SetIncrease(); // 2;
                totalGlobalInstructionLines = IVEMacroBaseExt.GetAttributValue(this, conn, veitem, VEAttributeType.CodeMetric_Instructions);
                this.Progress.SetIncrease(); // 3;
                totalGlobalCommentedLines = IVEMacroBaseExt.GetAttributValue(this, conn, veitem, VEAttributeType.CodeMetric_Comments);
                this.Progress.SetIncrease(); // 4;

                // Only the total decides whether the stored metrics are used. Convert.ToInt32
                // returns 0 for a null string but throws FormatException for an empty or
                // non-numeric one, so the other two attributes must hold numbers whenever the
                // total does.
                if (!string.IsNullOrEmpty(totalGlobalLines))
                {
                    var cld = new TSLinesOfCode();
                    cld.TotalLines = Convert.ToInt32(totalGlobalLines);
                    cld.InstructionLines = Convert.ToInt32(totalGlobalInstructionLines);
                    cld.CommentedLines = Convert.ToInt32(totalGlobalCommentedLines);
                    this.Progress.SetIncrease(); // 5;
                    info.LinesOfCode = cld;
                }
                else
                {
                    this.Progress.SetIncrease(); // 5;
                    // sinon calculer le nombre de lignes de code a la volée
                    info.LinesOfCode = CalculateLinesOfCodeFaster(conn, veitem);
                }
            }
            // Format must run after LinesOfCode is set, because it copies the counts into the
            // label names; the labels are then added in the fixed order total, instructions,
            // comments.
            info.Format();
            this.Progress.SetIncrease(); // 6;
            result.Add(info.TotalLinesItem);
            result.Add(info.InstructionLinesItem);
            result.Add(info.CommentedLinesItem);

            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);

            return result;
        }

        /// <summary>
        /// Gets the counts in one SQL round trip. TotalLines is the sum of dbo.LinesOfCode over
        /// item spans, CommentLines is the same sum over TS_Comment spans, and InstructionLines is
        /// derived as their difference.
        /// </summary>
        protected TSLinesOfCode CalculateLinesOfCodeFaster(SqlConnection conn, VEItemUI veitem)
        {
            this.CancelToken.ThrowIfCancellationRequested();
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();
            string sql = string.Empty;
            if (_callBase)
            {
                int VEItemType = default;
                // {0} is the analysis table suffix, {1} the numeric item type and {2} an optional
                // hierarchy filter; comments are counted by joining each comment to an enclosing
                // item of the same type.
                sql = @"SELECT * FROM
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.VeItemType_Id = {1}  {2}) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON VIC.Id.IsDescendantOf(VI.Id) = 1 AND VI.VeItemType_Id = {1}
	                            WHERE VIC.VeItemType_Id = #VEItemType.TS_Comment {2}) AS Comment";

                // Types outside these five leave VEItemType at 0, which is then substituted into
                // the query as the type id.
                switch (veitem.Type)
                {
                    case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Function:
                        VEItemType = 7027;
                        break;
                    case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Procedure:
                        VEItemType = 7010;
                        break;
                    case Talmerex.VisualExpert.Common.Model.VEItemType.TS_View:
                        VEItemType = 7015;
                        break;
                    case Talmerex.VisualExpert.Common.Model.VEItemType.Package:
                        VEItemType = 7011;
                        break;
                    case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Table:
                        VEItemType = 7014;
                        break;
                }
                string hrefIdFilter = string.Empty;
                // At the root "/" no filter is added, so every item of the type in the analysis is
                // summed. Otherwise only the item and its descendants count, since IsDescendantOf
                // treats a node as its own descendant.
                if (veitem.HierarchyId != "/")
                {
                    hrefIdFilter = " AND VI.Id.IsDescendantOf(@HierarchyId) = 1  ";
                }
                sql = string.Format(sql, AnalyseId, VEItemType, hrefIdFilter);
            }
            else
            {
                // Default path: the total comes from the row whose Id equals @HierarchyId, and the
                // comments from all TS_Comment items at or under it.
                sql = @"SELECT * FROM           
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.Id = @HierarchyId) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
	                            WHERE VIC.Id.IsDescendantOf(@HierarchyId) = 1 AND VIC.VeItemType_Id = #VEItemType.TS_Comment) AS Comment";
                sql = string.Format(sql, AnalyseId);
            }
            // Both query shapes still contain the #VEItemType token form, so they go through
            // PrepareSQLQuery before they run.
            sql = VEMacroBase.PrepareSQLQuery(sql);
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();
            var ctr = new TSLinesOfCode();
            using (var command = new SqlCommand(sql, conn))
            {
                // A null HierarchyId is sent as DBNull.Value, so the parameter always has a value.
                command.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value);
                VECommonHelper.SetCommandTimeout(command, conn, 500);
                this.CancelToken.ThrowIfCancellationRequested();

                using (var cancel = MacroCancel.New(this.CancelToken, command))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        this.Progress.SetIncrease();
                        this.CancelToken.ThrowIfCancellationRequested();
                        if (reader.HasRows)
                        {
                            // A cross join of two ungrouped aggregates always returns exactly one
                            // row, so this loop body runs once.
                            while (reader.Read())
                            {
                                int total = 0;
                                int comments = 0;
                                int instructions = 0;
                                this.Progress.TotalStep++;
                                this.Progress.SetIncrease();
                                // SUM over no rows is NULL, which Convert.ToString turns into an
                                // empty string; TryParse then fails and the count stays 0.
                                if (!int.TryParse(Convert.ToString(reader["TotalLines"]), out total))
                                {
                                    total = 0;
                                }
                                if (!int.TryParse(Convert.ToString(reader["CommentLines"]), out comments))
                                {
                                    comments = 0;
                                }
                                // Instructions are whatever is not comment: TotalLines 120 and
                                // CommentLines 30 give 90. Blank lines are not separated out here.
                                instructions = total - comments;
                                ctr.TotalLines = total;
                                ctr.InstructionLines = instructions;
                                ctr.CommentedLines = comments;
                            }
                        }
                    }
                }
            }
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();
            return ctr;
        }


        /// <summary>
        /// Starts from a zeroed TSLinesOfCode and adds the single result of CalculateLinesOfCode,
        /// so the returned counts equal that result.
        /// </summary>
        protected TSLinesOfCode CalculateLinesOfCodeAccurate(SqlConnection conn, VEItemUI veitem)
        {
            var result = new TSLinesOfCode();
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();
            var countCurrent = CalculateLinesOfCode(conn, veitem);

            result.CommentedLines += countCurrent.CommentedLines;
            result.InstructionLines += countCurrent.InstructionLines;
            result.TotalLines += countCurrent.TotalLines;

            return result;
        }
        /// <summary>
        /// Marks each non-blank source line of the item as comment, code or both, then lets
        /// Lines.Count turn the marks into instruction and comment totals. It needs the source
        /// text, the comment components, and the line numbers of non-comment items and links, all
        /// read on the given connection.
        /// </summary>
        private TSLinesOfCode CalculateLinesOfCode(SqlConnection conn, VEItemUI veitem)
        {
            var info = new TSLinesOfCodeInfo();
            var strTmp = this.GetSourceCode(conn, veitem, false);
            var result = new TSLinesOfCode();

            // Empty or whitespace-only source returns all-zero counts without querying comments or
            // links.
            if (string.IsNullOrEmpty(strTmp.Trim()))
            {
                return result;
            }
            string content = string.Empty;
            var listComments = new List<VEItemUI>();
            if (veitem.Type == VEItemType.TS_File)
            {
                content = strTmp;
                listComments = this.GetFileComponents(conn, veitem, VEItemType.TS_Comment, Array.Empty<VEAttributeType>());
            }
            else
            {
                // EndIndex is inclusive, so StartIndex 5 and EndIndex 9 take five characters.
                content = strTmp.Substring(veitem.StartIndex, veitem.EndIndex - veitem.StartIndex + 1);
                listComments = IVEMacroBaseExt.GetAllChildren(this, conn, veitem, 100, VEItemType.TS_Comment);
            }
            var fileLines = content.Split('\n');
            var maxLines = fileLines.Count();
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();

            var lines = new Lines();

            Dictionary<int, string> linesOfComment = new Dictionary<int, string>();

            if (0 < listComments.Count)
            {
                this.Progress.TotalStep += listComments.Count;
                foreach (var r in listComments)
                {
                    this.Progress.SetIncrease();
                    // Comment indices are applied to the full source text strTmp, not to content.
                    string line = strTmp.Substring(r.StartIndex, r.EndIndex - r.StartIndex + 1);
                    var lineOfComment = line.Split('\n');
                    int lineOfCommentCount = lineOfComment.Count();
                    if (lineOfCommentCount == 0)
                    {
                        if (!linesOfComment.ContainsKey(r.LineNumber))
                        {
                            linesOfComment.Add(r.LineNumber, lineOfComment[r.LineNumber]);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < lineOfCommentCount; j++)
                        {
                            int linekey = r.LineNumber + j;
                            if (!linesOfComment.ContainsKey(linekey))
                            {
                                if (!string.IsNullOrEmpty(lineOfComment[j].Trim()))
                                {
                                    linesOfComment.Add(linekey, lineOfComment[j]);
                                }
                            }
                        }
                    }
                }
            }
            var linesByVeLink = new List<int>();

            // Lines that hold any non-comment item under this item, or where a link from it
            // starts, are treated as code; UNION removes duplicates between the two sets.
            string sql = @"SELECT DISTINCT(VEItem.LineNumber)
                            FROM dbo.VeItem_{0} VEItem WITH (NOLOCK)
                            WHERE VEItem.Id.IsDescendantOf(@HierarchyId) = 1 AND VEItem.VeItemType_Id <> #VEItemType.TS_Comment
                                UNION	
                            SELECT DISTINCT(VELink.LineNumber)
                            FROM dbo.VeLink_{0} VELink WITH (NOLOCK)
                            where VELink.Source_Id.IsDescendantOf(@HierarchyId) = 1 ";

            sql = string.Format(sql, this.AnalyseId);

            sql = VEMacroBase.PrepareSQLQuery(sql);
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();

            using (var command = new SqlCommand(sql, conn))
            {
                command.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value);
                VECommonHelper.SetCommandTimeout(command, conn, 500);
                this.CancelToken.ThrowIfCancellationRequested();

                using (var cancel = MacroCancel.New(this.CancelToken, command))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        this.CancelToken.ThrowIfCancellationRequested();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                this.Progress.TotalStep++;
                                this.Progress.SetIncrease();
                                linesByVeLink.Add(Convert.ToInt32(reader[0]));
                            }
                        }
                    }
                }
            }
            // Adds one progress step per source line, including the lines later skipped as blank.
            this.Progress.TotalStep += maxLines;
            for (int i = 0; i < maxLines; i++)
            {
                this.Progress.SetIncrease();
                int calculatedLineNumber = i + veitem.LineNumber;
                string currentLine = fileLines[i];
                // Blank lines get no mark, so they reach neither count, yet they stay in
                // TotalLines.
                if (string.IsNullOrWhiteSpace(currentLine.Trim()))
                {
                    continue;
                }
                bool isLink = linesByVeLink.Contains(calculatedLineNumber);
                bool isComment = linesOfComment.ContainsKey(calculatedLineNumber);

                if (isComment)
                {
                    // A comment line whose trimmed text differs from the stored comment piece also
                    // holds code, for example "SELECT 1 -- note" against "-- note", so it is
                    // marked as both.
                    if (!currentLine.Trim().Equals(linesOfComment[calculatedLineNumber].Trim()))
                    {
                        isLink = true;
                    }
                }

                // The marks are 2 for code and comment on one line, 1 for comment only, and 3
                // otherwise, including lines with neither a link nor a comment.
                if (isLink & isComment)
                {
                    lines[calculatedLineNumber] = 2;
                }
                else if (isLink && !isComment)
                {
                    lines[calculatedLineNumber] = 3;
                }
                else if (!isLink & isComment)
                {
                    lines[calculatedLineNumber] = 1;
                }
                else
                {
                    lines[calculatedLineNumber] = 3;
                }
            }
            int instructionLinesCount = default;
            int commentedLinesCount = default;
            lines.Count(out instructionLinesCount, out commentedLinesCount);
            this.Progress.TotalStep++;
            this.Progress.SetIncrease();
            result.CommentedLines = commentedLinesCount;
            result.InstructionLines = instructionLinesCount;
            // TotalLines is the raw split count, so it includes blank lines and one trailing empty
            // piece when content ends with a newline.
            result.TotalLines = maxLines;
            return result;
        }
    }
}
