/*
 * Finds the stored procedures that a PowerBuilder data window, library or application reaches
 * through its links, using one SQL query over the analysis's VeItem and VeLink tables that is
 * chosen by the item's type. GetResultCore first turns the item type into a list of display icons
 * that mark the root objects to scan, and the procedure item types into a second id list. Both
 * lists are spliced into the query text with string.Format, together with AnalyseId, which names
 * the tables. Each returned row is a procedure item that carries the id of the root calling it,
 * and it is marked as a reference link whose source view points at that root.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Get the stored procedures referenced by an item.
    /// </summary>
    public class GetStoredProcedureReferenced : CommonMacroBase, VEIStoredProcCalledExecution
    {
        /// <summary>
        /// Registers the macro under its key as an impact analysis for the item types data window,
        /// library and application, with the last base argument passed as null.
        /// </summary>
        public GetStoredProcedureReferenced()
            : base("PB_GetStoredProcedureReferenced", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBDataWindow, VEItemType.PBPbl, VEItemType.Application }, null)
        {
        }

        /// <inheritdoc />
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are refused even when their type passes the base check.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <inheritdoc />
        protected override Bitmap InitImg()
        {
            return Img.ve_StoredProc;
        }

        /// <summary>
        /// Get the result of the macro.
        /// </summary>
        /// <param name="veitem">Item to analyze.</param>
        /// <returns>Result of the macro.</returns>  
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEDisplayIconType> displayIconTypeList = new List<VEDisplayIconType>();
            string identifier = string.Empty;

            // Picks the display icons of the root objects whose outgoing links are followed.
            // Libraries and applications accept nine window and offshoot icons, and a data window
            // accepts only its two data window icons. Any other type leaves the list empty, and
            // the PBDWElements query below never reads it.
            switch (veitem.Type)
            {
                case VEItemType.Application:
                case VEItemType.PBPbl:
                    displayIconTypeList.Add(VEDisplayIconType.ApplicationWindows);
                    displayIconTypeList.Add(VEDisplayIconType.Offshoot);
                    displayIconTypeList.Add(VEDisplayIconType.OffshootWindows);
                    displayIconTypeList.Add(VEDisplayIconType.OffshootHalf);
                    displayIconTypeList.Add(VEDisplayIconType.OffshootMacWindows);
                    displayIconTypeList.Add(VEDisplayIconType.OffshootHalfWindows);
                    displayIconTypeList.Add(VEDisplayIconType.PowerBuilder);
                    displayIconTypeList.Add(VEDisplayIconType.Offshoot3);
                    displayIconTypeList.Add(VEDisplayIconType.Offshoot3Windows);
                    break;
                case VEItemType.PBDataWindow:
                    displayIconTypeList.Add(VEDisplayIconType.PBDataWindow);
                    displayIconTypeList.Add(VEDisplayIconType.DataWindowPBWindows);
                    break;
            }
            // Icon values are joined as integers with a comma and a space, so two icons numbered 4
            // and 9 give "4, 9". The text fills the root DisplayIcon IN (...) filters of the data
            // window, library and application queries.
            identifier = string.Join(", ", displayIconTypeList.ConvertAll(X => (int)X));

            using (var conn = GetNewConnection())
            {
                // Comma-separated numeric ids of every procedure type, e.g. "12,13" for two types.
                // In the PBDWElements query they are compared with DisplayIcon, and in the data
                // window, library and application queries with VeItemType_Id.
                var strProceduresTypeIds = string.Join(",", this.AllProcedureTypes().ToArray().Select(x => ((int)x).ToString()).ToArray());

                string sQLRequestAsString = string.Empty;
                // For a data window element, links are followed from PBDWAttribute items exactly
                // two levels below the element, and only destinations whose DisplayIcon is a
                // procedure type are kept. ParentId is the element's own id, written into the text
                // as a literal.
                if (veitem.Type == VEItemType.PBDWElements)
                {
                    sQLRequestAsString = @"SELECT DISTINCT(VI1.Id), VI1.Name, VI.Name as Description, VI1.SourceCodeExtracted_Id, VI1.LineNumber, 
                                    VI1.StartIndex, VI1.EndIndex, VI1.CharPositionInLine, VI1.VeItemType_Id, VI1.DatabaseId, VI1.Fullname, 
                                    VI1.SourceCodeId, VI1.ApplicationId, VI1.DisplayIcon, VI1.Level, '{2}' AS ParentId
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VI.Id = VL.Source_Id 
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VI1 WITH (NOLOCK) ON VI1.Id = VL.Destination_Id
                                WHERE VI.Id.GetAncestor(2) = '{2}'
                                    AND VI.VeItemType_Id = #VEItemType.PBDWAttribute
                                    AND VI1.DisplayIcon IN ({1})";
                    sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, strProceduresTypeIds, veitem.HierarchyId);

                }
                else if (veitem.Type == VEItemType.PBDataWindow)
                {
                    // Roots are any descendants of the data window whose icon is in the list, and
                    // a row qualifies when a link starts inside a root and ends outside it at a
                    // procedure item. DISTINCT covers the whole row, so a procedure called from
                    // two roots yields two rows, one per ParentId.
                    sQLRequestAsString = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, 
	                            VIRootItem.Id AS ParentId
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                             LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id
                             LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VELinks.Source_Id.IsDescendantOf(VIRootItem.Id) = 1
																							AND VELinks.Destination_Id.IsDescendantOf(VIRootItem.Id) <> 1
                            WHERE VIRootItem.Id.IsDescendantOf('{1}') = 1
	                            AND VeItem.VeItemType_Id IN ({2})
	                            AND VIRootItem.DisplayIcon IN ({3})
                            ORDER BY Name";
                    sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, veitem.HierarchyId, strProceduresTypeIds, identifier);
                }
                else if (veitem.Type == VEItemType.PBPbl)
                {

                    // Roots lie exactly two levels below the library, and ve2 ranges over each
                    // root and every item beneath it, since IsDescendantOf counts a node as its
                    // own descendant. Unlike the data window query, the destination need not lie
                    // outside the root, and without DISTINCT a procedure linked several times from
                    // one root comes back once per link.
                    sQLRequestAsString = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                    ve1.Id as ParentId                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                        AND ve3.VeItemType_Id IN ({1}) 
                                WHERE ve1.Id.GetAncestor(2) = '{2}'
	                                AND ve1.DisplayIcon IN ({3})
                                ORDER BY Name";
                    sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, strProceduresTypeIds, veitem.HierarchyId, identifier);
                }
                else if (veitem.Type == VEItemType.Application)
                {
                    // Only matching roots that lie under this application are scanned.
                    sQLRequestAsString = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                    ve1.Id as ParentId                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                        AND ve3.VeItemType_Id IN ({1}) 
                                WHERE ve1.DisplayIcon IN ({2})
                                    AND ve1.Id.IsDescendantOf(@HierarchyId) = 1
                                ORDER BY Name";

                    // Only three arguments fill this text: the application's id is bound through
                    // @HierarchyId at execution instead of being written in as a literal.
                    sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, strProceduresTypeIds, identifier);
                }
                // Applied after string.Format, so it works on the text with the table names, ids
                // and icon lists already filled in.
                sQLRequestAsString = VEMacroBase.PrepareSQLQuery(sQLRequestAsString);

                // @HierarchyId is passed for every item type, but only the application query
                // refers to it. A null HierarchyId is sent as an empty string.
                result = this.ExecuteQuery(conn, sQLRequestAsString, false, true, false, null, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));
                // Every row becomes a reference link whose macro origin is its own id and whose
                // source view is ParentId, the root whose link reaches the procedure.
                result.ForEach(X =>
                {
                    X.TemplateOption = VEItemTemplateOptions.None;
                    X.LinkType = LinkInfo.ReferenceLink;
                    X.VeItemMacroOrigin = X.HierarchyId;
                    X.DisplaySourceCodeView = X.ParentId;
                });
            }
            return result;
        }
    }
}
