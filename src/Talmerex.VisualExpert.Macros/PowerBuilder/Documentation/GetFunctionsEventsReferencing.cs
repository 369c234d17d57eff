/*
 * Finds the PowerBuilder events and functions that link to a selected item, which is the reverse
 * direction of GetFunctionsEventsReferenced. Each result comes with its parent's name. The SQL is
 * filled with the analysis id, run with the item's hierarchy id as a parameter and the
 * PBFunctionWindowName attribute requested. Each result's Name is then replaced by its FullName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Authorized types: PBEvent, PBFunction.
    /// </summary>
    public class GetFunctionsEventsReferencing : CommonMacroBase
    {
        
        #region Constructors

        public GetFunctionsEventsReferencing()
            : base("PB_GetFunctionsEventsReferencing", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                //SQL Query. Get the component which references the item.
                var query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, 
                                    VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, 
                                    VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, 
                                    VeItem.Level ,Parent.Name as PB_DOC_ANSCESTOR_value  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as Parent WITH (NOLOCK) on Parent.Id = VeItem.Id.GetAncestor(1)
                                WHERE VELinks.Destination_Id = @HierarchyId
                                    AND VeItem.DisplayIcon IN (#VEDisplayIconType.PBEvent, #VEDisplayIconType.PBFunction)
                                ORDER BY VeItemType_Id";
                // AnalyseId fills every {0}, so all three table references point at the same
                // analysis; other literal braces would make string.Format throw.
                query = string.Format(query, AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);
                var attributeTypes = new[] { VEAttributeType.PBFunctionWindowName };
                // Here the parameter is compared with VELinks.Destination_Id and the link sources
                // are returned. The inner join to Parent through GetAncestor(1) drops sources
                // without a parent row. DISTINCT keeps one row per source even when it links
                // several times.
                result = this.ExecuteQuery(connection, query, false, attributeTypes,
                                           new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));
            }
            // Done on the in-memory list after the connection is disposed; each Name becomes the
            // item's FullName.
            result.ForEach(X => X.Name = X.FullName);

            return result;
        }

        #endregion
    }
}
