/*
 * Finds the PowerBuilder events and functions that a selected item links to, each with its
 * parent's name. GetResultCore fills an SQL template with the analysis id to target that
 * analysis's VeItem and VeLink tables. It runs the query with the item's hierarchy id bound as a
 * parameter and requests the PBFunctionWindowName attribute. Finally it replaces each result's
 * Name with its FullName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    public class GetFunctionsEventsReferenced : CommonMacroBase
    {
        #region Constructors

        public GetFunctionsEventsReferenced()
            : base("PB_GetFunctionsEventsReferenced", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Properties


        /// <summary>
        /// DefaultValue(true) only records a default for designers and serializers; the
        /// auto-property is not initialised, so it starts as false. Browsable(false) keeps it out
        /// of property grids.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(false)]
        public bool NeedParentAttribute { get; set; }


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
                var query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, 
                                    VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, 
                                    VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, 
                                    VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, Parent.Name as PB_DOC_ANSCESTOR_value    
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as Parent WITH (NOLOCK) on Parent.Id = VeItem.Id.GetAncestor(1)
                                WHERE VELinks.Source_Id = @HierarchyId
                                    AND VeItem.DisplayIcon IN (#VEDisplayIconType.PBEvent, #VEDisplayIconType.PBFunction)
                                ORDER BY VeItemType_Id";
                // With AnalyseId 7, [dbo].[VeItem_{0}] becomes [dbo].[VeItem_7]. Any other literal
                // brace added to the text would make string.Format throw.
                query = string.Format(query, AnalyseId);
                // Runs after formatting, so PrepareSQLQuery gets the concrete table names together
                // with the #-prefixed enum tokens.
                query = VEMacroBase.PrepareSQLQuery(query);
                var attributeTypes = new[] { VEAttributeType.PBFunctionWindowName };
                // The query keeps links whose Source_Id is this item and returns their
                // destinations. The inner join on GetAncestor(1) drops destinations without a
                // parent row, DISTINCT keeps one row per item, and rows are ordered by
                // VeItemType_Id.
                result = this.ExecuteQuery(connection, query, false, attributeTypes,
                                           new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));
            }
            // Applied after the connection is closed; every result is shown under its FullName.
            result.ForEach(X => X.Name = X.FullName);

            return result;
        }

        #endregion

    }
}
