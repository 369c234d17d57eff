/*
 * Lists every item that holds a link pointing at the selected item, which is the impact of
 * changing that item. One query reads the source side of all VeLink rows whose destination is the
 * item. Each source is tagged as a present link and as originating from the item, and
 * TransformListToHierarchy then arranges the flat list into a tree using the same connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetDWImpactAnalysis : CommonMacroBase
    {
        /// <summary>
        /// The empty type array is handed to the base class, and item filtering is done by
        /// CanSupportedVeItem.
        /// </summary>
        public GetDWImpactAnalysis()
            : base("PB_GetDWImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Nous indique si le type d'objet est supporté
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Initialisation de l'icone de le macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_impact_analysis;
        }

        /// <summary>
        /// Surcharge de la méthode GetResult pour récupérer la valeur question
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection cnn = this.GetNewConnection())
            {
                this.Progress.SetIncrease();
                var results = new List<VEItemUI>();

                //Get relationships "text"
                string sqlQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                            FROM[dbo].[VeItem_{0}] as VeItem WITH(NOLOCK)
                            JOIN[dbo].[VeLink_{0}] as VELinks WITH(NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VELinks.Destination_Id = @hierarchyId
                            Order by VeItemType_Id";
                // Unlike the other macros here, this query is not passed through PrepareSQLQuery,
                // because its text contains no # tokens.
                sqlQuery = string.Format(sqlQuery, this.AnalyseId);

                this.Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                results = this.ExecuteQuery(cnn, sqlQuery, false, new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)));
                // Every result is marked Present and records the analysed item as its macro origin
                // before being arranged into a hierarchy.
                results.ForEach(X => X.LinkType = LinkInfo.Present);
                results.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                return this.TransformListToHierarchy(cnn, results);
            }
        }
    }
}
