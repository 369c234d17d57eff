/*
 * Computes total, instruction and commented line counts for a T-SQL item and returns them as three
 * result items. GetResultCore sums stored per-item attributes: for the application it uses
 * application-wide sums, and otherwise sums scoped to a root type id. When no TS_TotalLines
 * attribute exists in the analysis, it falls back to a direct calculation. Queries target
 * per-analysis tables whose names embed AnalyseId, and each query text passes through
 * PrepareSQLQuery after formatting. The file also holds a hierarchy-based SQL count for an
 * application, an attribute-sum helper over a list of type ids, and a recursive overload that adds
 * up the counts of child items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;

using Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics;

using Talmerex.VisualExpert.Macros.Images;


namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeMetrics

{
    public class GetLinesOfCodeAtRootItems : GetLinesOfCode, VEILineOfCodeExecution
    {
        public GetLinesOfCodeAtRootItems()
            : base("TS_GetLinesOfCodeAtRootItems", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.TS_Application }, null)
        {
        }

        private LinesOfCodeConfiguration _parameter;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }

        /// <summary>
        /// Progress.TotalStep is fixed at 5 on entry. The connection opened below is disposed in
        /// the finally block whether or not a query or cancellation throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            base.Progress.TotalStep = 5;
            int sumOfTotatlLinesAttribute;
            int sumOfInstructionLinesAttribute;
            int sumOfCommentedLinesAttribute;

            TSLinesOfCodeInfo linesOfCodeInfo = new TSLinesOfCodeInfo();

            SqlConnection conn = GetNewConnection();
            try
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The application branch takes three application-wide attribute sums. Instruction
                // lines are total lines minus lines holding only comments; for example, 120 total
                // and 20 comment-only lines give 100 instruction lines.
                if (VEItemType.TS_Application == veitem.Type)
                {
                    int sumTotatlLinesAttribute = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.TS_TotalLines);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    int sumInstructionLinesAttribute = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.TS_OnlyCommentedLines);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // This branch reads TS_TotalCommentedLines for the commented count, whereas
                    // the root branch below reads TS_CommentedLines.
                    int sumCommentedLinesAttribute = this.GetSumOfAttributeValuesForApplication(conn, veitem, VEAttributeType.TS_TotalCommentedLines);

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    linesOfCodeInfo.LinesOfCode = new TSLinesOfCode
                    {
                        TotalLines = Convert.ToInt32(sumTotatlLinesAttribute),
                        InstructionLines = Convert.ToInt32(sumTotatlLinesAttribute) - Convert.ToInt32(sumInstructionLinesAttribute),
                        CommentedLines = Convert.ToInt32(sumCommentedLinesAttribute)
                    };

                    IVEProgressReporterHelper.SetIncrease(Progress);
                }
                else
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Counts TS_TotalLines attributes across the whole analysis, not only under
                    // veitem. Any count above zero means stored metrics exist and can be summed.
                    string commandtext = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.TS_TotalLines";

                    // string.Format fills the table suffix with AnalyseId before PrepareSQLQuery
                    // sees the text, so the #VEAttributeType token is still in place at that
                    // point.
                    commandtext = string.Format(commandtext, AnalyseId);
                    commandtext = PrepareSQLQuery(commandtext);

                    int totalLinesAttributeExists = Convert.ToInt32(conn.ExecuteScalar(commandtext, base.CancelToken,
                        false));
                    if ((0 < totalLinesAttributeExists))
                    {
                        int id = 0;
                        // The root item's type maps to a fixed type id, or to 0 for unmapped
                        // types, and that id scopes the three root sums.
                        id = GetVeItemTypeId(conn, veitem);
                        sumOfTotatlLinesAttribute = this.GetSumOfAttributeValuesForRoot(conn, veitem, id, VEAttributeType.TS_TotalLines);
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        sumOfInstructionLinesAttribute = this.GetSumOfAttributeValuesForRoot(conn, veitem, id, VEAttributeType.TS_OnlyCommentedLines);
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        sumOfCommentedLinesAttribute = this.GetSumOfAttributeValuesForRoot(conn, veitem, id, VEAttributeType.TS_CommentedLines);
                        IVEProgressReporterHelper.SetIncrease(Progress);

                        // This uses the same derivation as the application branch: total minus
                        // comment-only lines gives instruction lines.
                        linesOfCodeInfo.LinesOfCode = new TSLinesOfCode
                        {
                            TotalLines = Convert.ToInt32(sumOfTotatlLinesAttribute),
                            InstructionLines = Convert.ToInt32(sumOfTotatlLinesAttribute) -
                                               Convert.ToInt32(sumOfInstructionLinesAttribute),
                            CommentedLines = Convert.ToInt32(sumOfCommentedLinesAttribute)
                        };
                        IVEProgressReporterHelper.SetIncrease(Progress);
                    }
                    else
                    {
                        // With no stored metrics in the analysis, the counts are computed from
                        // source by CalculateLinesOfCodeFaster.
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        linesOfCodeInfo.LinesOfCode = CalculateLinesOfCodeFaster(conn, veitem);
                    }
                }

                // Format runs before the three items are read. The items are added in a fixed
                // order: total, instruction, commented.
                linesOfCodeInfo.Format();
                IVEProgressReporterHelper.SetIncrease(Progress);

                result.Add(linesOfCodeInfo.TotalLinesItem);
                result.Add(linesOfCodeInfo.InstructionLinesItem);
                result.Add(linesOfCodeInfo.CommentedLinesItem);
            }
            finally
            {
                conn?.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Sums the numeric values of one attribute type over all items whose type id is in a
        /// comma-separated list; non-numeric values count as 0. Any exception, including the one
        /// from cancellation, is traced and turned into a return value of 0.
        /// </summary>
        private int GetSumOfAttributeValuesForAppNode(SqlConnection conn, string veItemTypes, VEAttributeType attributeType)
        {
            try
            {
                base.CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);

                string commandtext = @"SELECT SUM(CASE
                              WHEN ISNUMERIC(VeAttribut.Value) = 1 THEN CONVERT(INT, VeAttribut.Value)
                              ELSE 0
                             END) AS SumValues
                            FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                            INNER JOIN [dbo].[VeItem_{0}] as veItem WITH (NOLOCK) ON veItem.Id = VeAttribut.VeItem_Id
                            Where VeAttribut.VeAttributType = {1}
	                            and veItem.VeItemType_Id IN ({2}) ";

                // Only entries that parse as integers reach the IN list; for example, " 3, x,12"
                // becomes "3,12". A null or empty input yields an empty IN list, which makes the
                // query fail and so returns 0 through the catch.
                string safeVeItemTypes = string.Join(",", (veItemTypes ?? string.Empty).Split(',')
                    .Select(type => type.Trim())
                    .Where(type => int.TryParse(type, out _)));

                    commandtext = string.Format(
                        commandtext,
                        AnalyseId,
                        (int)attributeType,
                        safeVeItemTypes
                );
                commandtext = PrepareSQLQuery(commandtext);

                return conn.ExecuteScalar(commandtext, base.CancelToken, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return 0;
            }
        }

        /// <summary>
        /// Maps each of the five T-SQL root item types to a fixed type id, and every other type to
        /// 0.
        /// </summary>
        private int GetVeItemTypeId(SqlConnection conn, VEItemUI veitem)
        {
            switch (veitem.Type)
            {
                case VEItemType.TSRootFunction:
                    return 7027;
                case VEItemType.TS_RootActions:
                    return 7010;
                case VEItemType.TSRootProcedure:
                    return 7015;
                case VEItemType.TSRootView:
                    return 7011;
                case VEItemType.TSRootTrigger:
                    return 7014;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Counts lines for the subtree under veitem in one query. It cross joins two single-row
        /// aggregates: one sums dbo.LinesOfCode over each TS_File span, the other sums it over
        /// TS_Comment items that share a file's extracted source. Instruction lines are the
        /// difference between the two. Each call raises Progress.TotalStep several times and
        /// advances progress to match.
        /// </summary>
        protected TSLinesOfCode  GetLinesOfCodeFasterTSApplication(SqlConnection conn, VEItemUI veitem)
        {
            base.CancelToken.ThrowIfCancellationRequested();
            base.Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);
            string commandtext = string.Empty;
            // Both subqueries are limited to descendants of @HierarchyId.
            commandtext = @"SELECT * FROM           
	                    (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VeItemFiles.StartIndex, VeItemFiles.EndIndex)) AS TotalLines
	                    FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                    INNER JOIN [dbo].[VeItem_{0}] VeItemFiles WITH (NOLOCK) ON SCE.Id = VeItemFiles.SourceCodeExtracted_Id
	                    WHERE VeItemFiles.Id.IsDescendantOf(@HierarchyId) = 1 AND VeItemFiles.VeItemType_Id = #VEItemType.TS_File) AS Total,
	                    (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                    FROM [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK)
		                    INNER JOIN [dbo].[VeItem_{0}] as VIC WITH (NOLOCK) ON VIC.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
		                    INNER JOIN [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) ON SCE.Id = VeItemFiles.SourceCodeExtracted_Id
	                    WHERE VeItemFiles.Id.IsDescendantOf(@HierarchyId) = 1 AND VeItemFiles.VeItemType_Id = #VEItemType.TS_File AND VIC.VeItemType_Id = #VEItemType.TS_Comment) AS Comment";

            base.Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);
            commandtext = string.Format(
                commandtext,
                AnalyseId);

            commandtext = PrepareSQLQuery(commandtext);

            TSLinesOfCode linesOfCode = new TSLinesOfCode();

            using (SqlCommand command = new SqlCommand(commandtext, conn))
            {
                // The hierarchy id is sent in its string form, and a null id becomes an empty
                // string.
                command.Parameters.AddWithValue("@HierarchyId", Convert.ToString(veitem.HierarchyId) ?? string.Empty);
                VECommonHelper.SetCommandTimeout(command, conn, 500);
                base.CancelToken.ThrowIfCancellationRequested();
                using (MacroCancel.New(base.CancelToken, command))
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    base.CancelToken.ThrowIfCancellationRequested();
                    // The query yields one row. If either SUM finds no rows it returns NULL;
                    // Convert.ToString then turns DBNull into an empty string, TryParse fails, and
                    // that count becomes 0.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            int totalLines = 0;
                            int commentLines = 0;
                            int instructionsLines = 0;
                            base.Progress.TotalStep++;
                            IVEProgressReporterHelper.SetIncrease(Progress);

                            if (!int.TryParse(Convert.ToString(dr["TotalLines"]), out totalLines))
                            {
                                totalLines = 0;
                            }
                            if (!int.TryParse(Convert.ToString(dr["CommentLines"]), out commentLines))
                            {
                                commentLines = 0;
                            }
                            // For example, 300 total lines and 45 comment lines give 255
                            // instruction lines.
                            instructionsLines = totalLines - commentLines;

                            linesOfCode.TotalLines = totalLines;
                            linesOfCode.InstructionLines = instructionsLines;
                            linesOfCode.CommentedLines = commentLines;
                        }
                    }
                }
            }

            base.Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);
            return linesOfCode;
        }

        /// <summary>
        /// Builds a recursive total. Root items expand to every item of their child type, an
        /// application expands to its folders, and each child is summed by calling this method
        /// again. Any other type, which covers all of those children, is counted directly by
        /// CalculateLinesOfCodeAccurate. A root item with no matching items yields an empty
        /// TSLinesOfCode.
        /// </summary>
        internal TSLinesOfCode GetResultCore(SqlConnection conn, VEItemUI veitem)
        {
            TSLinesOfCode total = new TSLinesOfCode();
            List<VEItemUI> children = new List<VEItemUI>();
            
            switch (veitem.Type)
            {
                case VEItemType.TS_Application:
                    children = this.GetAllChildren(conn, veitem, 10, new VEItemType[] { VEItemType.TS_Folder });
                    break;
                case VEItemType.TSRootProcedure:
                    children = this.GetAllVEItemListByType(conn, VEItemType.TS_Procedure);
                    break;
                case VEItemType.TS_RootActions:
                    children = this.GetAllVEItemListByType(conn, VEItemType.TS_Action);
                    break;
                case VEItemType.TSRootTrigger:
                    children = this.GetAllVEItemListByType(conn, VEItemType.TS_Trigger);
                    break;
                case VEItemType.TSRootView:
                    children = this.GetAllVEItemListByType(conn, VEItemType.TS_View);
                    break;
                case VEItemType.TSRootFunction:
                    children = this.GetAllVEItemListByType(conn, VEItemType.TS_Function);

                    // l'enfant sytème n'a pas de metrique donc le nombre de ligne de code est affcihé 0 dans la colonne 
                    // le souci est quil est le parent de la majorité des items donc pour resoudre ce bug on le supprimer simplement de la liste des enfants
                    VEItemUI systemRoot = null;
                    systemRoot = this.GetTSQLSytemObjectRoot(conn);
                    if (systemRoot != null)
                    {
                        // IsDescendantOf is also true for a node compared with itself, so every
                        // function at or below the system root is removed.
                        children.RemoveAll(X => (X.GetSqlHierarchyId().IsDescendantOf(systemRoot.GetSqlHierarchyId()).IsTrue));
                    }
                    break;
                default:
                    total = CalculateLinesOfCodeAccurate(conn, veitem);
                    break;
            }

            // Progress.TotalStep grows by the child count before the loop, and CurrentStep
            // advances once per child. Totals combine through the + operator of TSLinesOfCode.
            if (0 < children.Count)
            {
                this.Progress.TotalStep += children.Count;
                foreach (VEItemUI innerVeItem in children)
                {
                    TSLinesOfCode linesOfCodeInfo = GetResultCore(conn, innerVeItem);
                    total += linesOfCodeInfo;
                    this.Progress.CurrentStep++;
                }
            }

            return total;
        }
    }
}
