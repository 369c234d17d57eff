/*
 * Computes PL/SQL line-of-code metrics for one item and returns them as three info result items:
 * total lines, instruction lines and comment lines. GetResultCore first reads three stored
 * attributes over a single connection. If the total attribute is present, it converts those
 * values; otherwise it calls CalculateLinesOfCodeFaster, which sums line counts in SQL with
 * dbo.LinesOfCode. CalculateLinesOfCodeAccurate and CalculateLinesOfCode instead classify every
 * source line by combining executable line numbers from the database with the text of comment
 * items. PLLinesOfCodeInfo carries the counts, and its Format must run after the counts are
 * assigned so the three item names show the final numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Xml.Serialization;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeMetrics
{
    public class GetLinesOfCode : VEPLSQLMacroBase, VEILineOfCodeExecution
    {
        /// <summary>
        /// Registers the macro under the id "PL_GetLinesOfCode" as a code-metrics macro supporting
        /// the Unknown item type, with no parameters.
        /// </summary>
        public GetLinesOfCode()
            : this("PL_GetLinesOfCode", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.Unknown }, null)
        {
        }

        /// <summary>
        /// Switches between two behaviours. When true, any item the base accepts is supported, and
        /// the fast query sums over every item of a child type under a root. When false,
        /// NumberRefVEItemType items are rejected and the query measures the single item identified
        /// by its hierarchy id.
        /// </summary>
        protected bool _callBase = false;
        public GetLinesOfCode(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (_callBase)
                return base.CanSupportedVeItem(veItem);
            else
                return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }


        /// <summary>
        /// Supplies the info icon shown for this macro.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_info;
        }

        /// <summary>
        /// Prefers stored attributes over recomputation: the database query only runs when the
        /// total attribute is empty.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            string LinesOfCodeTotal = string.Empty;
            string LinesOfCodeInstruction = string.Empty;
            string LinesOfCodeComment = string.Empty;
            Progress.TotalStep = 5;

            PLLinesOfCodeInfo info = new PLLinesOfCodeInfo();
            
            // One connection serves the three attribute reads and the fallback calculation, and it
            // is disposed before the result items are built.
            using (SqlConnection conn = GetNewConnection())
            {
                Progress.SetIncrease();

                LinesOfCodeTotal = this.GetAttributValue(conn, veitem, VEAttributeType.LinesOfCode);
                Progress.SetIncrease();

                LinesOfCodeInstruction = this.GetAttributValue(conn, veitem, VEAttributeType.LinesOfCodeInstruction);
                Progress.SetIncrease();

                LinesOfCodeComment = this.GetAttributValue(conn, veitem, VEAttributeType.LinesOfCodeComment);
                Progress.SetIncrease();
                // Only the total attribute decides the branch; the instruction and comment
                // attributes are converted without their own check.
                if (!string.IsNullOrEmpty(LinesOfCodeTotal))
                {
                    // If we already have the lines of code result, return it.
                    PLLinesOfCode result = new PLLinesOfCode();
                    result.TotalLines = Convert.ToInt32(LinesOfCodeTotal);
                    // Instruction lines are taken directly from the stored instruction attribute.
                    // Convert.ToInt32 throws on text that is
                    // not a number.
                    result.InstructionLines = Convert.ToInt32(LinesOfCodeInstruction);
                    // Same conversion for the stored comment count; with a total present, a
                    // missing or non-numeric comment attribute makes this line throw.
                    result.CommentedLines = Convert.ToInt32(LinesOfCodeComment);
                    Progress.SetIncrease();
                    info.LinesOfCode = result;
                }
                else
                {
                    Progress.SetIncrease();
                    // No stored total, so the counts are computed from the parsed source in SQL.
                    info.LinesOfCode = CalculateLinesOfCodeFaster(conn, veitem);
                }
            }

            // Must follow the assignment of LinesOfCode, because the names are built from its
            // numbers with "N0" in the current culture; for example, 1234 total lines becomes
            // "Total lines in scripts : 1,234" where commas group digits.
            info.Format();
            Progress.SetIncrease();

            // Results are always returned in the order total, instructions, comments.
            results.Add(info.TotalLinesItem);
            results.Add(info.InstructionLinesItem);
            results.Add(info.CommentedLinesItem);
            Progress.SetIncrease();
            // Every result item opens the source view of the measured item by pointing at its
            // hierarchy id.
            results.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);

            return results;
        }

        /// <param name="conn">sql connection</param>
        /// <param name="veitem">package or procedure</param>
        protected PLLinesOfCode CalculateLinesOfCodeFaster(SqlConnection conn, VEItemUI veitem)
        {
            // Gets counts from one SQL round trip; cancellation is checked before any work and
            // again around the read.
            CancelToken.ThrowIfCancellationRequested();
            // Each step raises TotalStep before incrementing, so the progress total grows with the
            // work instead of being fixed in advance.
            Progress.TotalStep += 1;
            Progress.SetIncrease();

            string query = string.Empty;
			
            if (_callBase)
            {
                // Two single-row aggregates are cross-joined. Total sums dbo.LinesOfCode over the
                // span of each item of the child type, and Comment sums it over comment items
                // descending from those items. {0} is the analysis id, {1} the child type id and
                // {2} an optional hierarchy filter; string.Format leaves the
                // #VEItemType.PL_Comment token for PrepareSQLQuery.
                query = @"SELECT * FROM
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.VeItemType_Id = {1} {2}) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON VIC.Id.IsDescendantOf(VI.Id) = 1 AND VI.VeItemType_Id = {1}
	                            WHERE VIC.VeItemType_Id = #VEItemType.PL_Comment {2}) AS Comment";
                // Maps the root type to the item type being summed; for any other type children
                // stays 0, so the query filters on type id 0.
                int children = 0;
                switch (veitem.Type)
                {
                    case VEItemType.RootStoredProcedure:
                        {
                            children = (int)VEItemType.PL_Procedure;
                        }
                        break;
                    case VEItemType.PLRootFunctionBody:
                        {
                            children = (int)VEItemType.PL_Function;
                        }
                        break;
                    case VEItemType.PLRootTrigger:
                        {
                            children = (int)VEItemType.PL_Trigger;
                        }
                        break;
                    case VEItemType.RootPackage:
                        {
                            children = (int)VEItemType.PL_Package;
                        }
                        break;
                    default:
                        break;
                }
                string filter = string.Empty;
                // The root hierarchy "/" means the whole analysis, so no descendant filter is
                // added; @hierarchyId is still supplied as a parameter even when the text does not
                // use it.
                if (veitem.HierarchyId != "/")
                {
                    filter = " AND VI.Id.IsDescendantOf(@hierarchyId) = 1  ";
                }
                // For example, analysis 7 and a root package fill the tables as
                // SourceCodeExtracted_7 and VeItem_7 and insert the PL_Package type id.
                query = string.Format(query, AnalyseId, children, filter);
            }
            else
            {
                // Single-item form: the total comes from the span of the item whose Id equals
                // @hierarchyId, and comments are summed over comment items under that id.
                query = @"SELECT * FROM           
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.Id = @hierarchyId) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
	                            WHERE VIC.Id.IsDescendantOf(@hierarchyId) = 1 AND VIC.VeItemType_Id = #VEItemType.PL_Comment) AS Comment";
                // Only the analysis id placeholder exists in this form.
                query = string.Format(query, AnalyseId);
            }

            Progress.TotalStep += 1;
            Progress.SetIncrease();
            // Runs after string.Format, so the item-type tokens are still in the text when it is
            // prepared.
            query = PrepareSQLQuery(query);
            Progress.TotalStep += 1;
            Progress.SetIncrease();
            PLLinesOfCode result = new PLLinesOfCode();
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // A null hierarchy id is sent as an empty string.
                cmd.Parameters.AddWithValue("@hierarchyId", veitem.HierarchyId ?? string.Empty);
                VECommonHelper.SetCommandTimeout(cmd, conn, 500);
                CancelToken.ThrowIfCancellationRequested();
                // Ties the cancel token to the command for as long as the reader is open.
                using (var macroCancel = MacroCancel.New(CancelToken, cmd))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        Progress.SetIncrease();
                        CancelToken.ThrowIfCancellationRequested();
                        // The cross join yields one row; if more rows came back, the last row
                        // would set the result.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                int total = 0;
												int comment = 0;
												int noncomment = 0;
                                Progress.TotalStep += 1;
                                Progress.SetIncrease();

                                // SUM over no rows gives NULL, which Convert.ToString turns into
                                // an empty string; TryParse then fails and the count stays 0.
                                if (!int.TryParse(Convert.ToString(reader["TotalLines"]), out total))
                                    total = 0;
                                if (!int.TryParse(Convert.ToString(reader["CommentLines"]), out comment))
                                    comment = 0;
                                // Instruction lines are whatever is not comment; for example,
                                // total 120 and comment 30 gives 90.
                                noncomment = total - comment;
                                result.TotalLines = total;
                                result.InstructionLines = noncomment;
                                result.CommentedLines = comment;
                            }
                        }
                    }
                }
            }
            Progress.TotalStep += 1;
            Progress.SetIncrease();
            return result;
        }
        /// <param name="conn">sql connection</param>
        /// <param name="veitem">package or procedure</param>
        protected PLLinesOfCode CalculateLinesOfCodeAccurate(SqlConnection conn, VEItemUI veitem)
        {
            // Starts from a zeroed total and adds a single CalculateLinesOfCode result, so the
            // returned counts equal that one computation.
            PLLinesOfCode totalResult = new PLLinesOfCode();
            Progress.TotalStep += 1;
            Progress.SetIncrease();
            PLLinesOfCode result = CalculateLinesOfCode(conn, veitem);
            //on ajoute à notre total les lignes du script passé en paramètre!
            totalResult.CommentedLines += result.CommentedLines;
            totalResult.InstructionLines += result.InstructionLines;
            totalResult.TotalLines += result.TotalLines;
            return totalResult;
        }




        /// <summary>
        /// Compute the number of commented, non commented and empty lines, each entity has dependences (Packages, Triggers, Objects types)
        /// </summary>
        private PLLinesOfCode CalculateLinesOfCode(SqlConnection conn, VEItemUI veitem)
        {
            PLLinesOfCodeInfo results = new PLLinesOfCodeInfo();
            
            // Loads the full source text; empty or whitespace-only source returns all-zero counts
            // before any query runs.
            string sourceCode = this.GetSourceCode(conn, veitem, false);
            PLLinesOfCode counts = new PLLinesOfCode();
            if (string.IsNullOrEmpty(sourceCode.Trim()))
                return counts;

            string vImagePart = string.Empty;

            List<VEItemUI> veFunctions = new List<VEItemUI>();
            // An Unknown item measures the whole source and uses file-level comment components;
            // any other item takes its own span and its comment children.
            if (veitem.Type == VEItemType.Unknown)
            {
                vImagePart = sourceCode;
                veFunctions = this.GetFileComponents(conn, veitem, VEItemType.PL_Comment, Array.Empty<VEAttributeType>());
            }
            else
            {
                // Both indexes are inclusive; for example, StartIndex 10 and EndIndex 19 give a
                // length of 10.
                vImagePart = sourceCode.Substring(veitem.StartIndex, veitem.EndIndex - veitem.StartIndex + 1);
                veFunctions = this.GetAllChildren(conn, veitem, 100, VEItemType.PL_Comment);
            }
            // Splits on "\n" only. A "\r" left on a line is removed by the later Trim calls, and
            // text ending in "\n" yields a final empty entry that still counts toward the total.
            string[] tab = vImagePart.Split(new[] { "\n" }, StringSplitOptions.None);
            int pTotalNumberLines = tab.Count();

            Progress.TotalStep += 1;
            Progress.SetIncrease();

            Lines Lines = new Lines();
            // Maps an absolute line number to the text of a comment on that line; the first
            // comment seen for a line wins, and blank comment lines are not stored.
            var dicLinesOfFunction = new Dictionary<int, string>();
            if (0 < veFunctions.Count)
            {
                Progress.TotalStep += veFunctions.Count;
                foreach (VEItemUI function in veFunctions)
                {
                    Progress.SetIncrease();
                    string functionContent = sourceCode.Substring(function.StartIndex, function.EndIndex - function.StartIndex + 1);
                    string[] functionLines = functionContent.Split(new[] { "\n" }, StringSplitOptions.None);
                    int functionNumberOfLine = functionLines.Count();
                    if (functionNumberOfLine == 0)
                    {
                        if (!dicLinesOfFunction.ContainsKey(function.LineNumber))
                            dicLinesOfFunction.Add(function.LineNumber, functionLines[function.LineNumber]);
                    }
                    else
                    {
                        for (int i = 0; i < functionNumberOfLine; i++)
                        {
                            // A comment's lines are numbered from the comment's own starting line
                            // plus the offset inside it.
                            int lineNumber = function.LineNumber + i;
                            if (!dicLinesOfFunction.ContainsKey(lineNumber))
                            {
                                if (!string.IsNullOrEmpty(functionLines[i].Trim()))
                                    dicLinesOfFunction.Add(lineNumber, functionLines[i]);
                            }
                        }
                    }
                }
            }

            // Get line of non-commented code
            List<int> executablesLines = new List<int>();

            // Collects every line where a non-comment item starts or a link from inside the item
            // originates; UNION removes duplicates across both sources.
            string query = @"SELECT DISTINCT(VEItem.LineNumber)
                            FROM dbo.VeItem_{0} VEItem WITH (NOLOCK)
                            WHERE VEItem.Id.IsDescendantOf(@hierarchyId) = 1 AND VEItem.VeItemType_Id <> #VEItemType.PL_Comment
                                UNION	
                            SELECT DISTINCT(VELink.LineNumber)
                            FROM dbo.VeLink_{0} VELink WITH (NOLOCK)
                            where VELink.Source_Id.IsDescendantOf(@hierarchyId) = 1 ";
            query = string.Format(query, AnalyseId);
            query = PrepareSQLQuery(query);
            Progress.TotalStep += 1;
            Progress.SetIncrease();
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("@hierarchyId", veitem.HierarchyId ?? string.Empty);
                VECommonHelper.SetCommandTimeout(cmd, conn, 500);
                CancelToken.ThrowIfCancellationRequested();
                using (var macroCancel = MacroCancel.New(CancelToken, cmd))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                Progress.TotalStep += 1;
                                Progress.SetIncrease();
                                executablesLines.Add(Convert.ToInt32(reader[0]));
                            }
                        }
                    }
                }
            }


            // Line numbers are absolute: offset i inside the span plus the item's starting line,
            // matching how comment lines were numbered.
            Progress.TotalStep += pTotalNumberLines;
            for (int i = 0; i < pTotalNumberLines; i++)
            {
                Progress.SetIncrease();
                int lineNumber = i + veitem.LineNumber;
                string ltmp2 = tab[i];
                // Blank lines are neither instruction nor comment, yet they remain in TotalLines.
                if (string.IsNullOrWhiteSpace(ltmp2.Trim()))
                    continue;

                bool instructionLine = executablesLines.Contains(lineNumber);
                bool funcLineFound = dicLinesOfFunction.ContainsKey(lineNumber);
                if (funcLineFound)
                {
                    // If the line differs from the stored comment text, it also holds code; for
                    // example, "x := 1; -- set" against the comment "-- set" is marked as an
                    // instruction.
                    if (!ltmp2.Trim().Equals(dicLinesOfFunction[lineNumber].Trim()))
                        instructionLine = true;
                }

                // Instruction plus comment gives Instruction_Comment, an instruction alone gives
                // Instruction, and a comment alone gives Comment. A non-blank line with neither
                // still counts as Instruction.
                if (instructionLine && funcLineFound)
                {
                    Lines[lineNumber] = Lines.Instruction_Comment;
                }
                else
                {
                    if (instructionLine && !funcLineFound)
                    {
                        Lines[lineNumber] = Lines.Instruction;
                    }
                    else
                    {
                        if (!instructionLine && funcLineFound)
                        {
                            Lines[lineNumber] = Lines.Comment;
                        }
                        else
                        {
                            Lines[lineNumber] = Lines.Instruction;
                        }
                    }
                }
            }


            int countNotCom = 0;
            int countCom = 0;
            // Lines tallies its marks into non-comment and comment counts.
            Lines.Count(out countNotCom, out countCom);

            Progress.TotalStep += 1;
            Progress.SetIncrease();
            counts.CommentedLines = countCom;
            counts.InstructionLines = countNotCom;
            // The total is the raw split count including blank lines, so it can exceed
            // instructions plus comments.
            counts.TotalLines = pTotalNumberLines;
            return counts;
        }

    }
    /// <summary>
    /// Holds one set of counts plus the three display items returned to the caller.
    /// </summary>
    internal class PLLinesOfCodeInfo
    {
        /// <summary>
        /// Templates whose {0} is filled by Format with the matching count.
        /// </summary>
        private string TotalLinesName = "Total lines in scripts : {0}";
        private string InstructionLinesName = "Lines of instructions : {0}";
        private string CommentedLinesName = "Lines of comments : {0}";

        internal PLLinesOfCodeInfo()
        {
            LinesOfCode = new PLLinesOfCode();
            TotalLinesItem = new VEItemUI();
            TotalLinesItem.Name = TotalLinesName;
            TotalLinesItem.Type = VEItemType.LinesOfCode;
            TotalLinesItem.DisplayIcon = VEDisplayIconType.VE_ITEM_TYPE_INFO;

            InstructionLinesItem = new VEItemUI();
            // The instruction and comment names stay empty, and the total shows its raw template,
            // until Format runs.
            InstructionLinesItem.Name = "";
            InstructionLinesItem.Type = VEItemType.LinesOfCode;
            InstructionLinesItem.DisplayIcon = VEDisplayIconType.VE_ITEM_TYPE_INFO;

            CommentedLinesItem = new VEItemUI();
            CommentedLinesItem.Name = "";
            CommentedLinesItem.Type = VEItemType.LinesOfCode;
            CommentedLinesItem.DisplayIcon = VEDisplayIconType.VE_ITEM_TYPE_INFO;
        }

        /// <summary>
        /// Rebuilds all three names from the current counts; call it again after LinesOfCode
        /// changes.
        /// </summary>
        public void Format()
        {
            TotalLinesItem.Name = string.Format(TotalLinesName, LinesOfCode.TotalLines.ToString("N0"));
            InstructionLinesItem.Name = string.Format(InstructionLinesName, LinesOfCode.InstructionLines.ToString("N0"));
            CommentedLinesItem.Name = string.Format(CommentedLinesName, LinesOfCode.CommentedLines.ToString("N0"));
        }

        public PLLinesOfCode LinesOfCode { get; set; }
        internal VEItemUI TotalLinesItem { get; private set; }
        internal VEItemUI InstructionLinesItem { get; private set; }
        internal VEItemUI CommentedLinesItem { get; private set; }
    }
}
