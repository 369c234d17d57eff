/*
 * Builds, for a PowerBuilder form or user object, a tree of the items reached through its
 * PBOverridenMethod or PBExtendedMethod attribute rows, one query per level. GetResultCore opens
 * one connection and clones the selected item. It hands both to GetNextAncestors, which reads the
 * rows linked to the current item, attaches them as children and recurses into each one. The
 * first-level children of the clone become the macro result. The single connection is shared by
 * every recursive query, so it stays open until the whole walk ends.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using Talmerex.VisualExpert.Engine.Tools;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
	/// <summary>
	/// CPBAR001.2A - Nouvelle fenetre Application A : Macro sur un objet de l'hierarchie d'architecture
	/// </summary>
    public class GetAncestorHierarchyEventsFunctions : VEPBMacroBase
    {

        /// <summary>
        /// Passes PbForm and PBUserObject as the item types that the base class check works from.
        /// </summary>
        public GetAncestorHierarchyEventsFunctions() : base("PB_GetAncestorsHierarchyEventsFunctions", VEMacroType.Architecture, new VEItemType[] {	VEItemType.PbForm, VEItemType.PBUserObject }, null) 
        { 
            Priority = 330; 
            TotalStepDefault = 5; 
            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of the NumberRefVEItemType kind are rejected even when the base check accepts
            // them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        protected override Bitmap InitImg() { return Images.Img.ve_ancestor; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            try
            {
                using (var connection = GetNewConnection())
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();

                    // Children found during the walk are attached to this clone, a separate object
                    // from the item the caller passed in.
                    VEItemUI tempItem = (VEItemUI)veitem.ResetClone();

                    GetNextAncestors(connection, tempItem);

                   // Only the first level is returned; deeper levels hang off those items' own
                   // children.
                   result = tempItem.VeItemChildren.ToList();

                }
            }
            catch (Exception ex)
            {
                // Any failure, cancellation included, goes through VETraceHelper.WriteException,
                // and the exception it returns is what gets thrown.
                throw VETraceHelper.WriteException(ex);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            return result;
        }

        private  void GetNextAncestors(SqlConnection conn, VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> result = new List<VEItemUI>();
            // Selects VeItems whose Id is the Value of an overridden or extended method attribute
            // owned by the current item. The WHERE clause tests the joined table's VeItem_Id, so
            // rows with no such attribute drop out despite the LEFT OUTER JOIN. Rows come back
            // ordered by Name.
            string vsqlText = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VEAttributes.VeAttributType AS Comment_Value 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                            LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VEAttributes WITH (NOLOCK) ON VeItem.Id = VEAttributes.Value 
		                            AND VEAttributes.VeAttributType IN (#VEAttributeType.PBOverridenMethod , #VEAttributeType.PBExtendedMethod )
                            WHERE VEAttributes.VeItem_Id  = @veItemId
                            ORDER BY VeItem.Name";

            // {0} becomes the analysis id, so each analysis reads its own VeItem_ and VeAttribute_
            // tables.
            vsqlText = string.Format(vsqlText, AnalyseId);

            vsqlText = VEMacroBase.PrepareSQLQuery(vsqlText);
            CancelToken.ThrowIfCancellationRequested();
            // The Comment attribute type is requested because the loop below reads each row's
            // Comment attribute; the ?? keeps the parameter value non-null.
            result = this.ExecuteQuery(conn, vsqlText, false, false, new VEAttributeType[] { VEAttributeType.Comment },
                new SqlParameter("@veItemId", Convert.ToString(veitem.HierarchyId) ?? string.Empty));

            foreach (VEItemUI X in result)
            {
	            X.LinkType=LinkInfo.VEItemLink_Comment ; 
                X.TemplateOption = VEItemTemplateOptions.None;
                int viLinkType = 0;
                // A missing or non-numeric Comment value leaves viLinkType at 0.
                int.TryParse(X.GetAttributeSingleLine(VEAttributeType.Comment), out viLinkType);

                if (viLinkType == (int)VEItemType.PbScriptEventOverriden)
                {
                    // The parent's Description is appended; for example, a parent described as
                    // "ue_open" yields "Overriden by a descendant script - ue_open".
                    X.DescriptionDisplay = "Overriden by a descendant script - " + veitem.Description;
                    X.TemplateOption = VEItemTemplateOptions.None | VEItemTemplateOptions.None;
                }
  
            }
            
            // Children are attached before recursing, so each level is in place before deeper
            // queries run.
            result.ForEach(X => veitem.Children.Add(X));

            foreach(var vi in result)
            {
                // The walk is depth-first and stops only at a level whose query returns no rows;
                // every call reuses the same connection and checks the cancel token first.
                GetNextAncestors(conn, vi);
            }

        }

    }
}
