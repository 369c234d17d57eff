/*
 * Finds the parent items of the instance variables that a selected item links to. One query
 * follows the item's outgoing links to destination items with the PBInstance icon. It then goes up
 * one hierarchy level to their parents, which are returned without renaming.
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
    public class GetReferencedClasses : VEPBMacroBase
    {
        #region Constructors

        public GetReferencedClasses()
            : base("PB_GetReferencedclasses", VEMacroType.Documentation, new VEItemType[] { }, null)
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
                //SQL Query.
                var query = @"SELECT DISTINCT(Ve1.Id), Ve1.Name, Ve1.Description, Ve1.SourceCodeExtracted_Id, Ve1.LineNumber, Ve1.StartIndex, Ve1.EndIndex, 
                                    Ve1.CharPositionInLine, Ve1.VeItemType_Id, Ve1.DatabaseId,
                                    Ve1.Fullname, Ve1.SourceCodeId, Ve1.ApplicationId, Ve1.DisplayIcon, Ve1.Level  
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeItem_{0}] as Ve2 WITH (NOLOCK) ON Ve1.Id = Ve2.Id.GetAncestor(1)
	                                INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on Ve2.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @HierarchyId
                                    AND Ve2.DisplayIcon = #VEDisplayIconType.PBInstance
                                Order by VeItemType_Id";
                // AnalyseId replaces every {0} before PrepareSQLQuery sees the text.
                query = string.Format(query, AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);
                // Ve2 is the linked instance variable and Ve1 is its parent, found through
                // Ve2.Id.GetAncestor(1). Because of DISTINCT on Ve1, a parent whose instance
                // variables are referenced three times is listed once. Rows come ordered by
                // VeItemType_Id.
                result = this.ExecuteQuery(connection, query, false,
                                           new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));
                // Unlike GetFunctionsEventsReferenced and GetFunctionsEventsReferencing, Name is
                // left as the query returned it and is not replaced by FullName.
                return result;

            }
        }

        #endregion
    }
}
