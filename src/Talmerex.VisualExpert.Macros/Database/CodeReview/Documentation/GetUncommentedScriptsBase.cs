/*
 * Lists items of a caller-chosen set of types from one analysis's item table that have no
 * descendant item of any comment type, optionally limited to the selected item's subtree.
 * Subclasses fill Itemtypes through SetItemTypes and then call GetResultCore. GetResultCore turns
 * that list into a SQL IN filter, formats the analysis id into the table names, runs the query and
 * drops rows whose SourceCodeExtractedId is -1. Progress is reported in three SetIncrease steps.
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
    public abstract class GetUncommentedScriptsBase : CommonMacroBase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GetUncommentedScriptsBase" /> class.
        /// </summary>
        public GetUncommentedScriptsBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
        }
        
        public override bool CanSupportedVeItem(VEItemUI veItem) => false;

        /// <summary>
        ///     Load macro image.
        /// </summary>
        protected override Bitmap InitImg() => Img.ve_unused;

        /// <summary>
        /// Item types to search for. It must be set before GetResultCore runs, because that method
        /// reads it to build the IN list.
        /// </summary>
        public List<VEItemType> Itemtypes { get; set; }

        internal void SetItemTypes(List<VEItemType> itemTypes)
        {
            this.Itemtypes = itemTypes;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection db = this.GetNewConnection())
            {
                // build types in query string 
                string types = string.Join(",", Array.ConvertAll(this.Itemtypes.ToArray(), x => (int)x));
                
                // The root hierarchy id "/" covers the whole analysis, so the subtree test is
                // added only for other items.
                string whereClausesTypes = $"WHERE I.VeItemType_Id In ( {types} ) ";

                if (veitem.HierarchyId != "/")
                {
                    whereClausesTypes = $"WHERE I.VeItemType_Id In ( {types} ) AND I.ID.IsDescendantOf(@HierarchyId) = 1 ";
                }


                string commentTypes = string.Join(",", Array.ConvertAll(this.AllCommentTypes().ToArray(), x => (int)x));

                string innerJoinTable = $"WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id In ( {commentTypes} ) ";

                this.SetIncrease();

                // {0} is the analysis id in both table names. {1} is the WHERE clause built above,
                // which AND NOT EXISTS continues, and {2} is the subquery filter.
                string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level  
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                                {1}
	                                AND NOT EXISTS
		                                (SELECT VIC.Id
		                                FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
		                                {2})
                                ORDER BY I.Name";
                this.SetIncrease();
                query = string.Format(query, this.AnalyseId, whereClausesTypes, innerJoinTable);
                this.CancelToken.ThrowIfCancellationRequested();
                // The parameter is always passed, even for the root, whose query text does not use
                // it. A null hierarchy id is sent as an empty string.
                result = this.ExecuteQuery(db, query, false, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));

                // Items with SourceCodeExtractedId -1 are filtered here after the query rather
                // than in SQL.
                result.RemoveAll(x => x.SourceCodeExtractedId == -1);

                this.SetIncrease();
            }

            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
