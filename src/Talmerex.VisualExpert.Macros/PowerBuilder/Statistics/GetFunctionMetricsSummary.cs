/*
 * Reports how heavily one item's source is commented, using two SQL queries run in turn on a
 * single connection and a single SqlCommand. The first query takes the item's parsed source and
 * adds up the spans of its PBComment descendants, giving total, commented and uncommented
 * character counts and a percentage. The second query reuses the same command and its parameters
 * to count the PBEvent and PBFunction descendants that have at least one comment and those that
 * have none. Each figure becomes a separate VEItemUI, with the label in Name and the value as text
 * in Description.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Statistics
{
    public class GetFunctionMetricsSummary : CommonMacroBase
    {
        /// <summary>
        /// An empty item-type array is passed to the base, and the macro is kept off the context
        /// menu with priority 630.
        /// </summary>
        public GetFunctionMetricsSummary() :
            base("PB_GetFunctionMetricsSummary", VEMacroType.Statistics, new VEItemType[] { }, null)
        {
            this.IsContextMenu = false;
            this.Priority = 630;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_info;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items with a negative ApplicationId are rejected before the base class applies its
            // own rules.
            if(veItem.ApplicationId < 0)
                return false;
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> items = new List<VEItemUI>();

            List<SqlParameter> parameters = new List<SqlParameter>();
            // DATALENGTH counts bytes, so dividing by 2 gives characters for two-byte text. The
            // LEFT OUTER JOIN together with ISNULL still returns a row with 0 when the item has no
            // comments. The INNER JOIN on SourceCodeExtracted means an item without extracted
            // source returns no row, and then none of the first four results are produced.
            string query = @"SELECT DATALENGTH(SourceCodeParsed)/2 as NumberOfCharacters, 
	                            ISNULL(SUM(CMNT.EndIndex - CMNT.StartIndex), 0) as CommentedCharacters		
                            FROM SourceCodeExtracted_{0} SCE
	                            INNER JOIN VeItem_{0} VI ON VI.SourceCodeExtracted_Id = SCE.Id
	                            LEFT OUTER JOIN VeItem_{0} CMNT ON CMNT.VeItemType_Id = @pbComment AND CMNT.Id.IsDescendantOf(VI.Id) =1
                            WHERE VI.Id = @veItemId
                            GROUP BY DATALENGTH(SourceCodeParsed)/2";

            // {0} becomes AnalyseId, which picks the analysis-specific VeItem_ and
            // SourceCodeExtracted_ tables.
            query = string.Format(query, AnalyseId);

            CancelToken.ThrowIfCancellationRequested();

            // Both parameters stay on the command when its text is swapped later, and the second
            // query relies on both of them.
            parameters.Add(new SqlParameter("@pbComment", (int)VEItemType.PBComment));
            parameters.Add(new SqlParameter("@veItemId", veitem.HierarchyId));

            using (SqlConnection conn = GetNewConnection())
            {
                using (SqlCommand myCommand = new SqlCommand(query, conn))
                {
                    // The 500 timeout applies to both queries, because they share this command.
                    myCommand.SetCommandTimeout(conn, 500);

                    myCommand.Parameters.AddRange(parameters.ToArray());
                    // This MacroCancel scope covers both ExecuteReader calls below.
                    using (MacroCancel.New(CancelToken, myCommand))
                    {
                        // Get Number of commented characters vs Non commented characters.
                        VEItemType refType = VEItemType.Unknown;
                        VEDisplayIconType refDI = VEDisplayIconType.PBCntrlVariable;
                        // This item is created outside the row loop, so the first row's first
                        // result goes into it and later results each get a new VEItemUI.
                        VEItemUI item = new VEItemUI();
                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            // If there is no row, nothing is added here and execution moves on to
                            // the second query.
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // The columns come from DATALENGTH/2 and SUM over int values,
                                    // so they are read as Int32 and then widened to long for the
                                    // multiplication below.
                                    long numberCharacter = reader.GetInt32(0);
                                    long numberCommentedCharacter = reader.GetInt32(1);

                                    // The uncommented count is the total minus the commented span
                                    // sum, for example 1000 - 250 = 750.
                                    long numberNoncommentedCharacter = numberCharacter - numberCommentedCharacter;
                                    // This is integer percentage with truncation: 250 * 100 / 1000
                                    // = 25, and 333 of 1000 gives 33. The guard returns 0 rather
                                    // than dividing by zero when the source is empty.
                                    long commmentedRatio = numberCharacter > 0 ? (numberCommentedCharacter * 100) / numberCharacter : 0;

                                    item.Name = "Number of characters";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = numberCharacter.ToString();
                                    items.Add(item);

                                    item = new VEItemUI();
                                    item.Name = "Number of commented characters";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = numberCommentedCharacter.ToString();
                                    items.Add(item);

                                    item = new VEItemUI();
                                    item.Name = "Number of non commented characters";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = numberNoncommentedCharacter.ToString();
                                    items.Add(item);

                                    item = new VEItemUI();
                                    item.Name = "Commented characters ratio (approx)";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = string.Format("{0} %", commmentedRatio.ToString());
                                    items.Add(item);
                                }
                            }
                        }

                        // Get Number Comments
                        query = @"SELECT COUNT(DISTINCT VIFuncEvents.Id) as FuncEventsWithComments,
	                                    COUNT(DISTINCT VIFuncEventsTotal.Id) - COUNT(DISTINCT VIFuncEvents.Id) AS FuncEventsWithoutComments
                            FROM VeItem_{0} VIFuncEventsTotal WITH (NOLOCK) 
                                OUTER APPLY ( 
                                    SELECT DISTINCT(VIFuncEvents.Id) as Id 
                                    FROM VeItem_{0} VIFuncEvents WITH (NOLOCK) 
	                                    INNER JOIN VeItem_{0} VIComments WITH (NOLOCK) ON VIComments.Id.IsDescendantOf(VIFuncEvents.Id) = 1 
			                                                AND VIComments.VeItemType_Id =  @pbComment
	                                WHERE VIFuncEvents.Id.IsDescendantOf(@veItemId) = 1
		                                AND VIFuncEvents.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)
	                                ) as VIFuncEvents
                            WHERE VIFuncEventsTotal.Id.IsDescendantOf(@veItemId) = 1
	                                AND VIFuncEventsTotal.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)";

                        // The second query's #VEItemType tokens go through PrepareSQLQuery first,
                        // and its {0} table suffix is filled in afterwards. COUNT(DISTINCT) is
                        // needed because the join to comments repeats a function once for each
                        // comment it has. For example, 10 functions/events with 4 commented give 4
                        // and 10 - 4 = 6.
                        query = VEMacroBase.PrepareSQLQuery(query);

                        query = string.Format(query, AnalyseId);
                        CancelToken.ThrowIfCancellationRequested();
                        // The first reader has already been disposed, so the same command and
                        // connection can run a second query. The @pbComment and @veItemId
                        // parameters carry over unchanged.
                        myCommand.CommandText = query;

                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // Both counts come from COUNT, which returns int in SQL
                                    // Server, so GetInt32 matches the column type.
                                    long numberFunctionEventWithComments = reader.GetInt32(0);
                                    long numberFunctionEventWithoutComments = reader.GetInt32(1);

                                    item = new VEItemUI();
                                    item.Name = "Number of Function/events with comments";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = numberFunctionEventWithComments.ToString();
                                    items.Add(item);

                                    item = new VEItemUI();
                                    item.Name = "Number of uncommented Function/events";
                                    item.DisplayIcon = refDI;
                                    item.Type = refType;
                                    item.Description = numberFunctionEventWithoutComments.ToString();
                                    items.Add(item);

                                    CancelToken.ThrowIfCancellationRequested();
                                }
                            }
                        }
                    }
                }
            }

            // The list holds six entries when both queries return a row, only the two
            // function/event entries when the first returns none, and fewer if a query returns no
            // row.
            return items;
        }
    }
}
