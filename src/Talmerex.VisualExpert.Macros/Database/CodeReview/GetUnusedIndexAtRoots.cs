/*
 * Runs the same unused-index search as GetUnusedIndex, but is offered on root tables and can cover
 * a whole analysis. At the root item no hierarchy filter is added; elsewhere only indexes below
 * the item are kept. Results are column items carrying their unused indexes as children, and the
 * list goes through TransformListToHierarchy before it is returned.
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

    public class GetUnusedIndexAtRoots : CommonMacroBase, VEIUnusedIndexesExecution
    {
        public GetUnusedIndexAtRoots()
            : base("DB_GetUnusedIndexAtRoots", VEMacroType.CodeReview, new[] { VEItemType.RootTable }, null)
        {
            Priority = 352;
            TotalStepDefault = 4;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_Index;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItems = new List<VEItemUI>();

            this.Progress.SetIncrease();

            using (var connection = this.GetNewConnection())
            {
                // Each row is one index, one indexed column and one incoming link location of that
                // column. DISTINCT spans the whole row, so an index repeats once per location.
                var selectQuery = @"SELECT DISTINCT(VII.Id), VII.Name,VII.Description, VII.SourceCodeExtracted_Id, VII.LineNumber, VII.StartIndex, 
                                    VII.EndIndex, VII.VeItemType_Id, VII.CharPositionInLine, VII.DatabaseId, VII.Fullname, VII.SourceCodeId, 
                                    VII.ApplicationId, VII.DisplayIcon, VII.Level, VL1.LinkLocationType as DeclaredType_Value,
                                    VIC.Id as ParentId
                                FROM [dbo].[VeItem_{0}] VII
	                                INNER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VII.Id = VL.Source_Id 
	                                INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON VIC.Id = VL.Destination_Id
	                                INNER JOIN [dbo].[VeLink_{0}] VL1 WITH (NOLOCK) ON VIC.Id = VL1.Destination_Id
                                WHERE VII.VeItemType_Id IN (#VEDisplayIconType.PL_Index, #VEDisplayIconType.TS_Index)
	                                AND VIC.VeItemType_Id IN ({1}) 
                                    {2}";
                var where = string.Empty;
                // At "/" the filter is left out, so every index in the analysis is searched.
                // Unlike GetUnusedIndex, the filter applies to the index (VII), not to the column.
                // Example: for "/" the {2} placeholder is formatted as an empty string.
                if (veitem.HierarchyId != "/")
                {
                    where = @"AND VII.Id.IsDescendantOf(@HierarchyId) = 1 ";
                }
                // Example: column types valued 7 and 9 make {1} "7,9".
                var veTypeList = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => (int)x));

                List<VELinkLocationType> locationTypeToRemove = new List<VELinkLocationType>() { VELinkLocationType.SQL_Updated_Table, VELinkLocationType.SQL_Select_Column, VELinkLocationType.SQL_Deleted_Table, VELinkLocationType.Modify, VELinkLocationType.SQL_Where };

                selectQuery = string.Format(selectQuery, this.AnalyseId, veTypeList, where);

                selectQuery = VEMacroBase.PrepareSQLQuery(selectQuery);

                // @HierarchyId is always sent, even when the query text does not refer to it.
                veItems = this.ExecuteQuery(connection, selectQuery, false, true, new[] { VEAttributeType.LinkLocationType }, new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));

                var ObjectsToRemove = new List<VEItemUI>();
                List<VEItemUI> veItemsNonUsed = new List<VEItemUI>();
                veItemsNonUsed.AddRange(veItems);

                foreach (var item in veItems)
                {
                    VELinkLocationType locationType = VELinkLocationType.None;

                    // A missing or unrecognised LinkLocationType attribute leaves the row unable
                    // to remove any index.
                    if (Enum.TryParse(item.GetAttribute(VEAttributeType.LinkLocationType), out locationType))
                    {
                        var ValueType = locationType;
                        if (locationTypeToRemove.Contains(ValueType))
                        {
                            // Removal matches on the index's HierarchyId across all its columns,
                            // so one column read in a WHERE clause drops the index for every
                            // column it covers.
                            veItemsNonUsed.RemoveAll(X => X.HierarchyId == item.HierarchyId);
                        }
                    }

                }

                // Reduces the per-location duplicates to one row per index and column pair.
                veItemsNonUsed = veItemsNonUsed.GroupBy(item => new { item.HierarchyId, item.ParentId }).Select(group => group.First()).ToList();

                veItems = new List<VEItemUI>();

                foreach (var veItem in veItemsNonUsed)
                {
                    // Reloads the column; when it is not found, the index is skipped and reported
                    // nowhere.
                    var ParentItem = this.GetVeItemById(connection, veItem.ParentId);
                    if (ParentItem == null)
                        continue;

                    ParentItem.Children.Add(veItem);
                    ParentItem.DescriptionDisplay = "Index on this column is not required";
                    ParentItem.TemplateOption = ParentItem.TemplateOption | VEItemTemplateOptions.None;

                    veItems.Add(ParentItem);
                }

                this.Progress.SetIncrease();

                // The origin is set before the hierarchy transform, from each column's own
                // HierarchyId.
                veItems.ForEach(x => x.VeItemMacroOrigin = x.HierarchyId);
                CancelToken.ThrowIfCancellationRequested();

                // TransformListToHierarchy receives the flat column list, and its result replaces
                // veItems as the return value.
                veItems = this.TransformListToHierarchy(connection, veItems);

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
