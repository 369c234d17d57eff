/*
 * Lists table columns whose indexes are never used by updates, deletes, selected columns,
 * modifications or WHERE clauses, searching only below the chosen item. One SQL query returns one
 * row per index, indexed column and incoming link to that column. An index is dropped if any of
 * its rows has a link location in the removal list. The remaining indexes are deduplicated, and
 * each one is attached as a child to its reloaded column, which becomes the returned item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
namespace Talmerex.VisualExpert.Macros.Database.CodeReview
{
    public class GetUnusedIndex : CommonMacroBase, VEIUnusedIndexesExecution
    {
        public GetUnusedIndex()
            : base("DB_GetUnusedIndex", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_Index;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts whatever the base check accepts, except NumberRefVEItemType items.
            return this.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItems = new List<VEItemUI>();

            this.Progress.SetIncrease();

            using (var connection = this.GetNewConnection())
            {
                // DISTINCT covers the whole row, so an index still appears once per distinct link
                // location into its column. The descendant filter applies to the column (VIC), not
                // to the index.
                var selectQuery = @"SELECT DISTINCT(VII.Id), VII.Name,VII.Description, VII.SourceCodeExtracted_Id, VII.LineNumber, VII.StartIndex, 
                                    VII.EndIndex, VII.VeItemType_Id, VII.CharPositionInLine, VII.DatabaseId, VII.Fullname, VII.SourceCodeId, 
                                    VII.ApplicationId, VII.DisplayIcon, VII.Level, VL1.LinkLocationType as DeclaredType_Value,
                                    VIC.Id as ParentId
                                FROM [dbo].[VeItem_{0}] VII
	                                INNER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VII.Id = VL.Source_Id 
	                                INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON VIC.Id = VL.Destination_Id
                                        AND VIC.Id.IsDescendantOf(@HierarchyId) = 1
	                                INNER JOIN [dbo].[VeLink_{0}] VL1 WITH (NOLOCK) ON VIC.Id = VL1.Destination_Id
                                WHERE VII.VeItemType_Id IN (#VEDisplayIconType.PL_Index, #VEDisplayIconType.TS_Index)
	                                AND VIC.VeItemType_Id IN ({1})";

                // The column type enum values become a comma list for {1}; for two types valued 7
                // and 9 it is "7,9".
                var veTypeList = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => (int)x));

                List<VELinkLocationType> locationTypeToRemove = new List<VELinkLocationType>() { VELinkLocationType.SQL_Updated_Table, VELinkLocationType.SQL_Select_Column, VELinkLocationType.SQL_Deleted_Table, VELinkLocationType.Modify, VELinkLocationType.SQL_Where };

                // {0} is the analysis id, which names the per-analysis VeItem and VeLink tables.
                selectQuery = string.Format(selectQuery, this.AnalyseId, veTypeList);

                selectQuery = VEMacroBase.PrepareSQLQuery(selectQuery);

                // The link location comes back as the LinkLocationType attribute that the filter
                // loop reads.
                veItems = this.ExecuteQuery(connection, selectQuery, false, true, new[] { VEAttributeType.LinkLocationType }, new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));

                var ObjectsToRemove = new List<VEItemUI>();
                List<VEItemUI> veItemsNonUsed = new List<VEItemUI>();
                veItemsNonUsed.AddRange(veItems);

                foreach (var item in veItems)
                {
                    VELinkLocationType locationType = VELinkLocationType.None;

                    // A row whose attribute is missing, or is not a VELinkLocationType name or
                    // number, never excludes anything.
                    if (Enum.TryParse(item.GetAttribute(VEAttributeType.LinkLocationType), out locationType))
                    {
                        var ValueType = locationType;
                        if (locationTypeToRemove.Contains(ValueType))
                        {
                            // Removal matches on the index's HierarchyId across every column. An
                            // index on columns A and B is therefore dropped for both when only A
                            // is read in a WHERE clause.
                            veItemsNonUsed.RemoveAll(X => X.HierarchyId == item.HierarchyId);
                        }
                    }

                }


                // Keeps one row per index and column pair, discarding the extra rows that differed
                // only in link location.
                veItemsNonUsed = veItemsNonUsed.GroupBy(item => new { item.HierarchyId, item.ParentId }).Select(group => group.First()).ToList();

                veItems = new List<VEItemUI>();

                foreach (var veItem in veItemsNonUsed)
                {
                    // A column that cannot be reloaded is skipped, so its index does not appear in
                    // the result.
                    var ParentItem = this.GetVeItemById(connection, veItem.ParentId);
                    if (ParentItem == null)
                        continue;

                    ParentItem.Children.Add(veItem);
                    ParentItem.DescriptionDisplay = "Index on this column is not required";
                    ParentItem.TemplateOption = ParentItem.TemplateOption | VEItemTemplateOptions.None;

                    veItems.Add(ParentItem);
                }

                this.Progress.SetIncrease();

                // Each result records its own HierarchyId as the origin of the macro result.
                veItems.ForEach(x => x.VeItemMacroOrigin = x.HierarchyId);
                CancelToken.ThrowIfCancellationRequested();

                this.Progress.SetIncrease();
            }

            return veItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
