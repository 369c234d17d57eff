/*
 * Finds column items that an index item links to and keeps only columns with no incoming link of
 * any of five definition location kinds. The SQL returns one row per column and per incoming link,
 * with that link's location type as an attribute. The loop then removes every row of a column once
 * any of its rows has a listed type, and the rest are reduced to one item per column. The search
 * can be limited to the selected item's subtree, and progress is reported in four steps.
 */
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUnusedIndexColumn : CommonMacroBase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GetUnusedIndexColumn" /> class.
        /// </summary>
        public GetUnusedIndexColumn()
            : base("DB_GetUnusedIndexColumn", VEMacroType.Documentation, new[] { VEItemType.DB_Index }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 320;
            this.TotalStepDefault = 4;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem) => false;

        /// <summary>
        ///     Load macro image.
        /// </summary>
        protected override Bitmap InitImg() => Img.PL_Index;

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> coreResult = new List<VEItemUI>();
            this.SetIncrease();

            using (SqlConnection db = this.GetNewConnection())
            {
                // DISTINCT applies to the whole row, not only VIC.Id, so a column appears once per
                // distinct incoming link. {0} is the analysis id, {1} the column type list and {2}
                // the join to the column table.
                string query = @"SELECT DISTINCT(VIC.Id), VIC.Name,VIC.Description, VIC.SourceCodeExtracted_Id, VIC.LineNumber, VIC.StartIndex, 
                                    VIC.EndIndex, VIC.VeItemType_Id, VIC.CharPositionInLine, VIC.DatabaseId, VIC.Fullname, VIC.SourceCodeId, 
                                    VIC.ApplicationId, VIC.DisplayIcon, VIC.Level, VL1.LinkLocationType as DeclaredType_Value
                                FROM [dbo].[VeItem_{0}] VII
	                                INNER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VII.Id = VL.Source_Id 
	                                {2}
	                                INNER JOIN [dbo].[VeLink_{0}] VL1 WITH (NOLOCK) ON VIC.Id = VL1.Destination_Id
                                WHERE VII.VeItemType_Id IN (#VEDisplayIconType.PL_Index, #VEDisplayIconType.TS_Index)
	                                AND VIC.VeItemType_Id IN ({1})";
                // build types in query string 
                string types = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => (int)x));
                // Link location kinds that exclude a column: if any incoming link of a column has
                // one of these, the column is dropped.
                List<VELinkLocationType> ColumnLocationTypes = new List<VELinkLocationType> { VELinkLocationType.PL_Constraint_Definition, VELinkLocationType.PL_Index_Definition, VELinkLocationType.DB_Define, VELinkLocationType.PL_AssignedToTarget_Definition, VELinkLocationType.PL_ViewElement_Definition };
                string innerJoinTableForIndex = "INNER JOIN [dbo].[VeItem_" + this.AnalyseId + "] VIC WITH (NOLOCK) ON VIC.Id = VL.Destination_Id";
                // For the root "/" the join has no subtree test, so columns anywhere in the
                // analysis are returned.
                if (veitem.HierarchyId != "/")
                {
                    innerJoinTableForIndex = "INNER JOIN [dbo].[VeItem_" + this.AnalyseId + "] VIC WITH (NOLOCK) ON VIC.Id = VL.Destination_Id AND VIC.Id.IsDescendantOf(@HierarchyId) = 1 ";
                }
                query = string.Format(query, this.AnalyseId, types, innerJoinTableForIndex);
                // Runs after string.Format, on text that still holds the #VEDisplayIconType
                // tokens.
                query = VEMacroBase.PrepareSQLQuery(query);
                // DeclaredType is requested so that each row's link location type, aliased
                // DeclaredType_Value, can be read back below with GetAttribute.
                coreResult = this.ExecuteQuery(db, query, false, false, new VEAttributeType[] { VEAttributeType.DeclaredType }, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));

                // A separate copy, so rows can be removed while coreResult is enumerated.
                List<VEItemUI> filteredResult = new List<VEItemUI>();
                filteredResult.AddRange(coreResult);
                foreach (VEItemUI item in coreResult)
                {
                    VELinkLocationType declaredTypeEnum = 0;
                    // Rows whose attribute does not parse are kept.
                    if (Enum.TryParse(item.GetAttribute(VEAttributeType.DeclaredType), out declaredTypeEnum) == true)
                    {
                        if (ColumnLocationTypes.Contains(declaredTypeEnum))
                        {
                            // Removes every row of this column, not only this row. For example, a
                            // column with one row for PL_Index_Definition and another row for some
                            // other kind loses both.
                            filteredResult.RemoveAll(X => X.HierarchyId == item.HierarchyId);
                        }
                    }
                }
                // A surviving column can still have several rows, one per other incoming link;
                // only the first per hierarchy id is kept.
                coreResult = filteredResult.DistinctBy(X => X.HierarchyId).ToList();
                this.SetIncrease();
                coreResult.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

                this.CancelToken.ThrowIfCancellationRequested();

                this.SetIncrease();
            }

            return coreResult;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
