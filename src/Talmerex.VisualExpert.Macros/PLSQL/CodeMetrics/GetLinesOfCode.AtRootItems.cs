/*
 * Computes total, instruction and commented line counts for PL/SQL application, file, package and
 * procedure nodes. PLLinesOfCode carries the three counts and can be summed. The result override
 * prefers sums of stored line attributes and falls back to CalculateLinesOfCodeFaster when the
 * analysis has no total-lines attributes. It then formats the counts through PLLinesOfCodeInfo
 * into three result items. A recursive overload sums counts over child items, and a separate
 * helper counts lines straight from the extracted source with a SQL function.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeMetrics;

public class PLLinesOfCode
{
    /// <summary>
    /// Summed up result
    /// </summary>
    public static PLLinesOfCode operator +(PLLinesOfCode c1, PLLinesOfCode c2)
    {
        // Builds a new instance and leaves both operands unchanged. For example, (Commented 2,
        // Instruction 8, Total 10) plus (1, 4, 5) gives (3, 12, 15). A null operand throws
        // NullReferenceException when its properties are read.
        PLLinesOfCode res = new PLLinesOfCode()
        {
            CommentedLines = c1.CommentedLines + c2.CommentedLines,
            InstructionLines = c1.InstructionLines + c2.InstructionLines,
            TotalLines = c1.TotalLines + c2.TotalLines,
        };

        return res;
    }

    public int CommentedLines { get; set; }
    public int TotalLines { get; set; }
    public int InstructionLines { get; set; }
}

public class GetLinesOfCodeAtRootItems : GetLinesOfCode, VEILineOfCodeExecution
{
    /// <summary>
    /// Registers as a code-metrics macro for application, file, package and procedure nodes.
    /// </summary>
    public GetLinesOfCodeAtRootItems()
        : base("PL_GetLinesOfCodeAtRootItems", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.PL_Application, VEItemType.PL_File, VEItemType.PL_Package, VEItemType.PL_Procedure }, null)
    {
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem);
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_info;
    }

    /// <summary>
    /// Sets TotalStep to 5 after the first increase, and each path then advances progress so the
    /// total is reached by the end.
    /// </summary>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> items = new List<VEItemUI>();
        PLLinesOfCodeInfo lines = new PLLinesOfCodeInfo();

        using (SqlConnection conn = GetNewConnection())
        {
            this.Progress.SetIncrease();
            this.Progress.TotalStep = 5;
            // First try with attribut if count > 0 we can made the calcul with avribut
            // Otherwise use old method
            if (veitem.Type == VEItemType.PL_Application)
            {
                //TotalLines
                int totalLines = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.PL_TotalLines);
                this.Progress.SetIncrease();

                //CommentLines
                int commentLines = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.PL_OnlyCommentedLines);
                this.Progress.SetIncrease();

                //CommentedLines
                int commentedLines = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.PL_TotalCommentedLines);
                this.Progress.SetIncrease();

                PLLinesOfCode lineCOde = new PLLinesOfCode();
                lineCOde.TotalLines = Convert.ToInt32(totalLines);
                // Instruction lines are total lines minus lines that hold only comments; for
                // example, 500 total and 120 comment-only lines give 380. CommentedLines comes
                // from a separate attribute, so it is not derived from these two numbers.
                lineCOde.InstructionLines = lineCOde.TotalLines - Convert.ToInt32(commentLines);
                lineCOde.CommentedLines = Convert.ToInt32(commentedLines);

                lines.LinesOfCode = lineCOde;
                this.Progress.SetIncrease();
            }
            else
            {
                this.Progress.SetIncrease();
                // Counts PL_TotalLines attribute rows across the whole analysis table, not only
                // under veitem. A nonzero count selects the attribute-based path.
                string queryCount = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PL_TotalLines";
                // The {0} table suffix is filled with the analysis id before PrepareSQLQuery
                // processes the query text.
                queryCount = string.Format(queryCount, this.AnalyseId);
                queryCount = VEMacroBase.PrepareSQLQuery(queryCount);

                int count = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, queryCount, this.CancelToken));
                int veitemTypeId = 0;

                // Unmapped types get 0 and are still passed to the attribute sums.
                veitemTypeId = GetVeItemTypeId(conn, veitem);

                if (count > 0)
                {
                    //TotalLines
                    int totalLines = this.GetSumOfAttributeValuesForRoot(conn, veitem, veitemTypeId, VEAttributeType.PL_TotalLines);
                    this.Progress.SetIncrease();

                    //CommentLines
                    int commentLines = this.GetSumOfAttributeValuesForRoot(conn, veitem, veitemTypeId, VEAttributeType.PL_OnlyCommentedLines);
                    this.Progress.SetIncrease();

                    //CommentedLines
                    int commentedLines = this.GetSumOfAttributeValuesForRoot(conn, veitem, veitemTypeId, VEAttributeType.PL_CommentOnlyLines);
                    this.Progress.SetIncrease();

                    PLLinesOfCode lineCOde = new PLLinesOfCode();
                    lineCOde.TotalLines = Convert.ToInt32(totalLines);
                    lineCOde.InstructionLines = lineCOde.TotalLines - Convert.ToInt32(commentLines);
                    lineCOde.CommentedLines = Convert.ToInt32(commentedLines);
                    lines.LinesOfCode = lineCOde;
                    this.Progress.SetIncrease();
                }
                else
                {
                    this.Progress.SetIncrease();
                    // Without total-lines attributes, the counts are computed by
                    // CalculateLinesOfCodeFaster instead of summed.
                    lines.LinesOfCode = CalculateLinesOfCodeFaster(conn, veitem);
                }
            }

            // Format must run before the three item properties are read into the result.
            lines.Format();
            this.Progress.SetIncrease();
            items.Add(lines.TotalLinesItem);
            items.Add(lines.InstructionLinesItem);
            items.Add(lines.CommentedLinesItem);
        }

        return items;
    }

    /// <summary>
    /// Maps the four supported node types to fixed type ids and returns 0 for any other type; the
    /// connection is not used.
    /// </summary>
    private int GetVeItemTypeId(SqlConnection conn, VEItemUI veitem)
    {
        switch (veitem.Type)
        {
            case VEItemType.PL_ProgramFile:
                return 5028;
            case VEItemType.PL_File:
                return 5027;
            case VEItemType.PL_Package:
                return 5012;
            case VEItemType.PL_Procedure:
                return 5008;
            default: break;
        }

        return 0;
    }

    /// <summary>
    /// Counts lines straight from the parsed source. Total lines are summed over PL_File items
    /// under the node's hierarchy id, and comment lines over PL_Comment items that share an
    /// extracted source with those files.
    /// </summary>
    protected PLLinesOfCode GetLinesOfCodeFasterPLApplication(SqlConnection conn, VEItemUI veitem)
    {
        this.CancelToken.ThrowIfCancellationRequested();
        // Raises TotalStep along with most of its SetIncrease calls so the growing step count
        // stays ahead of progress.
        this.Progress.TotalStep += 1;

        this.Progress.SetIncrease();
        string query = string.Empty;

        // The query cross-joins two single-row subqueries, so the reader returns one row. Both
        // subqueries are limited to the given hierarchy node.
        query = @"SELECT * FROM           
	                    (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VeItemFiles.StartIndex, VeItemFiles.EndIndex)) AS TotalLines
	                    FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                    INNER JOIN [dbo].[VeItem_{0}] VeItemFiles WITH (NOLOCK) ON SCE.Id = VeItemFiles.SourceCodeExtracted_Id
	                    WHERE VeItemFiles.Id.IsDescendantOf(@HierarchyId) = 1 AND VeItemFiles.VeItemType_Id = #VEItemType.PL_File) AS Total,
	                    (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                    FROM [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK)
		                    INNER JOIN [dbo].[VeItem_{0}] as VIC WITH (NOLOCK) ON VIC.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
		                    INNER JOIN [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) ON SCE.Id = VeItemFiles.SourceCodeExtracted_Id
	                    WHERE VeItemFiles.Id.IsDescendantOf(@HierarchyId) = 1 AND VeItemFiles.VeItemType_Id = #VEItemType.PL_File AND VIC.VeItemType_Id = #VEItemType.PL_Comment) AS Comment";

        this.Progress.TotalStep += 1;
        this.Progress.SetIncrease();
        query = string.Format(query, this.AnalyseId);
        query = VEMacroBase.PrepareSQLQuery(query);

        PLLinesOfCode lineCode = new PLLinesOfCode();

        using (SqlCommand cmd = new SqlCommand(query, conn))
        {
            // The hierarchy id is sent in its string form and bound to both IsDescendantOf
            // filters.
            cmd.Parameters.AddWithValue("@HierarchyId", Convert.ToString(veitem.HierarchyId));
            VECommonHelper.SetCommandTimeout((SqlCommand)cmd, conn, 500);
            this.CancelToken.ThrowIfCancellationRequested();
            using (MacroCancel.New(this.CancelToken, (SqlCommand)cmd))
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                this.Progress.SetIncrease();
                this.CancelToken.ThrowIfCancellationRequested();
                // The cross join yields one row, so the loop body runs once. With no rows, all
                // three counts stay 0.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        int totalLines = 0;
                        int commentLines = 0;
                        int instructionLines = 0;

                        this.Progress.TotalStep += 1;
                        this.Progress.SetIncrease();

                        // A SUM over no matching rows comes back as DBNull, which fails to parse,
                        // so the count falls back to 0.
                        if (!int.TryParse(Convert.ToString(reader["TotalLines"]), out totalLines))
                        {
                            totalLines = 0;
                        }
                        if (!int.TryParse(Convert.ToString(reader["CommentLines"]), out commentLines))
                        {
                            commentLines = 0;
                        }
                        
                        // For example, 120 total lines and 20 comment lines give 100 instruction
                        // lines.
                        instructionLines = totalLines - commentLines;

                        lineCode.TotalLines = totalLines;
                        lineCode.InstructionLines = instructionLines;
                        lineCode.CommentedLines = commentLines;
                    }
                }
            }
        }

        this.Progress.TotalStep += 1;
        this.Progress.SetIncrease();
        return lineCode;
    }

    /// <summary>
    /// Recursive sum. Container types gather child items and add up each child's result, and any
    /// other type is measured directly by CalculateLinesOfCodeAccurate.
    /// </summary>
    internal PLLinesOfCode GetResultCore(SqlConnection conn, VEItemUI veitem)
    {
        PLLinesOfCode totalLinesOfCode = new PLLinesOfCode();
        List<VEItemUI> veitemChildren = new List<VEItemUI>();

        switch (veitem.Type)
        {
            case VEItemType.PL_Application:
                veitemChildren = this.GetAllChildren(conn, veitem, 10, new[] { VEItemType.N_Directory }, VEItemOrderByStrategy.ByName);
                break;

            case VEItemType.PL_Package:
                // GetAllVEItemListByType is given only the child type, not veitem.
                veitemChildren = this.GetAllVEItemListByType(conn, VEItemType.PL_PackageBody);
                break;

            case VEItemType.PL_File:
                veitemChildren = this.GetAllVEItemListByType(conn, VEItemType.PL_ProgramUnit);
                break;

            case VEItemType.PL_ProgramFile:
                veitemChildren = this.GetAllVEItemListByType(conn, VEItemType.PL_Program);
                break;

            case VEItemType.PL_Procedure:
                veitemChildren = this.GetAllVEItemListByType(conn, VEItemType.PL_Function);
                break;

            default:
                // Leaf types, including the child types listed above, end the recursion here.
                totalLinesOfCode = this.CalculateLinesOfCodeAccurate(conn, veitem);
                break;
        }

        // A container type with no children returns all-zero counts.
        if (0 < veitemChildren.Count)
        {
            this.Progress.TotalStep += veitemChildren.Count;

            foreach (VEItemUI veitemChild in veitemChildren)
            {
                PLLinesOfCode linesOfCodeChild = this.GetResultCore(conn, veitemChild);
                // Accumulates through the + operator. Each child adds one step to the TotalStep
                // raised above.
                totalLinesOfCode += linesOfCodeChild;
                this.Progress.CurrentStep += 1;
            }
        }

        return totalLinesOfCode;
    }
}
