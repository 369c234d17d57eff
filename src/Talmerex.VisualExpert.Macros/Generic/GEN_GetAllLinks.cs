/*
 * Counts the links attached to the selected item, grouped by link type, in both directions.
 * GetResultCore runs two grouped queries on one connection against the link table of the current
 * analysis: one matches the item as link source, the other as link destination. MakeQuery turns
 * each result row into a NumberRefVELinkType holding the link type, the count and the direction.
 * GEN_OpenAllLinks accepts exactly these rows and expands them, which is why this macro refuses to
 * run on a NumberRefVELinkType itself.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_GetAllLinks : CommonMacroBase
    {
        public GEN_GetAllLinks()
            : base("GEN_GetAllLinks", VEMacroType.Generic, [], null)
        {
            this.Priority = 100;
        }
        public override bool CanSupportedVeItem( VEItemUI veItem )
        {
            // Count rows are excluded so a summary row is not counted again; GEN_OpenAllLinks
            // handles those instead.
            return this.IsDebugActivited && !( veItem is NumberRefVELinkType );
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> resultItems = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> linksAsSource = new List<VEItemUI>();
                string query = @"SELECT  VeLink.VeLinkType_Id, count(VeLink.Id) as ItemCount
                                FROM [dbo].[VeLink_{0}] as VeLink
                                WHERE VeLink.Source_Id = @HierarchyId
                                group by VeLink.VeLinkType_Id";
                // The table name carries the analysis id as a suffix; for example, an AnalyseId of
                // 7 makes the query read [dbo].[VeLink_7].
                query = string.Format(query, this.AnalyseId);

                List<VEItemUI> sourceQueryResult = MakeQuery(conn, query, veitem.HierarchyId, NumberRefVELinkType.Direction.Source);

                // Source counts are added first, so they come before the destination counts in the
                // returned list.
                resultItems.AddRange(sourceQueryResult);

                query = @"SELECT  VeLink.VeLinkType_Id, count(VeLink.Id) as ItemCount
                                FROM [dbo].[VeLink_{0}] as VeLink
                                WHERE VeLink.Destination_Id = @HierarchyId
                                group by VeLink.VeLinkType_Id";
                query = string.Format(query, this.AnalyseId);
                List<VEItemUI> destinationQueryResult = MakeQuery(conn, query, veitem.HierarchyId, NumberRefVELinkType.Direction.Destination);

                resultItems.AddRange(destinationQueryResult);



                // Every count row is stamped with the selected item's HierarchyId, so each row
                // points back to the item it was computed for.
                resultItems.ForEach(X => X.HierarchyId = veitem.HierarchyId);
            }
            return resultItems;
        }

        private List<VEItemUI> MakeQuery(SqlConnection conn, string query, string hierarchyId, NumberRefVELinkType.Direction direction)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // A null hierarchy id is sent as DBNull; under standard null comparison the WHERE
                // clause then matches nothing, and the list comes back empty.
                cmd.Parameters.AddWithValue("@HierarchyId", (object)hierarchyId ?? DBNull.Value);
                // The command is wrapped with the macro's cancellation token for the whole read;
                // the wrapper is disposed only after the reader.
                using (var t = MacroCancel.New(CancelToken, cmd))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Cancellation is checked once after the query executes and again before
                        // each row, so a cancel stops the work either when the query returns or
                        // between rows.
                        CancelToken.ThrowIfCancellationRequested();
                        // When there are no rows, the loop is skipped and an empty list is
                        // returned.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                this.CancelToken.ThrowIfCancellationRequested();
                                // Column 0 is the link type id, cast straight to VELinkType.
                                // Column 1 is the COUNT, read as a 32-bit int. For example, a row
                                // (3, 12) gives link type 3 with a count of 12.
                                int intLinkTypeValue = reader.GetInt32(0);
                                VELinkType linkTypeValue = (VELinkType)intLinkTypeValue;
                                long itemCount = reader.GetInt32(1);
                                NumberRefVELinkType nrvt = new NumberRefVELinkType(linkTypeValue, itemCount, direction);
                                result.Add(nrvt);

                            }
                        }
                    }
                }
            }


            return result;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
