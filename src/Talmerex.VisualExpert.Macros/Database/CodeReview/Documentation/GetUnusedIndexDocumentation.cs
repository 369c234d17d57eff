/*
 * Finds index items that link to column items in the selected item's subtree and keeps only
 * indexes none of whose columns has an incoming link of the five listed definition kinds. The SQL
 * returns one row per index, column and incoming column link, with the link's location type as an
 * attribute and the column id as ParentId. The loop removes all rows of an index as soon as one
 * row has a listed type, and the rest are reduced to one item per index.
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
    public class GetUnusedIndexDocumentation : CommonMacroBase
    {
        public GetUnusedIndexDocumentation()
            : base("DB_GetUnusedIndexDocumentation", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        ///     Load macro image.
        /// </summary>
        protected override Bitmap InitImg() => Img.PL_Index;

        public override bool CanSupportedVeItem(VEItemUI veItem) => false;

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> coreResult = new List<VEItemUI>();
            this.SetIncrease();

            using (SqlConnection db = this.GetNewConnection())
            {
                // Unlike the column search, the subtree test is always applied; for the root "/"
                // every node is a descendant, so nothing is filtered. Only {0} and {1} are used
                // here.
                string query = @"SELECT DISTINCT(VII.Id), VII.Name,VII.Description, VII.SourceCodeExtracted_Id, VII.LineNumber, VII.StartIndex, 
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
                // build types in query string 
                string types = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => (int)x));
                // If any column of an index has an incoming link of one of these kinds, the whole
                // index is dropped.
                List<VELinkLocationType> ColumnLocationTypes = new List<VELinkLocationType> { VELinkLocationType.PL_Constraint_Definition, VELinkLocationType.PL_Index_Definition, VELinkLocationType.DB_Define, VELinkLocationType.PL_AssignedToTarget_Definition, VELinkLocationType.PL_ViewElement_Definition };
                query = string.Format(query, this.AnalyseId, types);
                query = VEMacroBase.PrepareSQLQuery(query);
                // DeclaredType is requested so that each row's link location type can be read back
                // with GetAttribute.
                coreResult = this.ExecuteQuery(db, query, false, true, new VEAttributeType[] { VEAttributeType.DeclaredType }, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));

                List<VEItemUI> filteredResult = new List<VEItemUI>();
                filteredResult.AddRange(coreResult);
                foreach (VEItemUI item in coreResult)
                {
                    VELinkLocationType declaredTypeEnum = 0;
                    if (Enum.TryParse(item.GetAttribute(VEAttributeType.DeclaredType), out declaredTypeEnum) == true)
                    {
                        if (ColumnLocationTypes.Contains(declaredTypeEnum))
                        {
                            // item.HierarchyId is the index's id, so all rows of that index are
                            // removed, whichever column matched.
                            filteredResult.RemoveAll(X => X.HierarchyId == item.HierarchyId);
                        }
                    }
                }
                // Keeps one item per index and drops its other rows, which differ only in column
                // or link.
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
