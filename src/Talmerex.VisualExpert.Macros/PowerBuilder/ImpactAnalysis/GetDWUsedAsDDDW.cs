/*
 * Lists, for the whole analysis, every DataWindow used as a drop-down DataWindow, and under each
 * one the DataWindows that reference it, each paired with its using column where one is found. A
 * first query collects the DataWindows that are destinations of PBDDDWReference links. For each of
 * them, a second query starts from the referencing DataWindow attributes and climbs one or two
 * hierarchy levels to reach the owning DataWindows and columns. Owners become children of the
 * referenced DataWindow, and a column is nested under an owner whose direct parent id is that
 * column's id. The veitem argument is not read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Macro which get the DataWindows used by DWDropDown.
    /// </summary>
    public class GetDWUsedAsDDDW : CommonMacroBase
    {
        /// <summary>
        /// Constructor of GetDWUsedAsDDDW
        /// </summary>
        public GetDWUsedAsDDDW()
            : base("PB_GetDWUsedAsDDDW", VEMacroType.ImpactAnalysis, [VEItemType.PBDataWindow], null)
        {
            this.Priority = 250;
            // Three matches the three fixed SetIncrease calls in GetResultCore. Each row read in
            // the per-DataWindow loop raises TotalStep before its own increase, so the total grows
            // with the work done.
            this.TotalStepDefault = 3;
            this.IsLimitedMacro = true;
        }

        /// <summary>
        /// Method that initializes the macro icon.
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Img.PBDataWindow;
        }

        /// <summary>
        /// Get impacts of an VEItemUI
        /// </summary>
        /// <param name="veitem">The VEItemUI that possesses impacts</param>
        /// <returns>List of VEItemUI with impacts</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();
            this.Progress.SetIncrease();
            List<VEItemUI> listdwdddw = [];
            String sQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Destination_Id                                    
                                WHERE VELinks.VeLinkType_Id = #VELinkType.PBDDDWReference 
                                    AND ve1.VeItemType_Id = #VEItemType.PBDataWindow -- Filter by datawindws";

            // Format fills only {0}, the AnalyseId suffix of the per-analysis VeItem and VeLink
            // tables. The #-prefixed tokens contain no braces, so they reach PrepareSQLQuery
            // unchanged.
            sQuery = string.Format(sQuery, AnalyseId);
            sQuery = VEMacroBase.PrepareSQLQuery(sQuery);
            // DISTINCT applies to the whole row, and every column comes from ve1, so a DataWindow
            // that is the destination of several links comes back once.
            listdwdddw = this.ExecuteQuery(connection, sQuery, false, Array.Empty<SqlParameter>());
            this.Progress.SetIncrease();

            // récupérés les datawindows et colonnes dddw
            // Si la DW contient la colonne utilisée comme DDDW, on l'attaché à la datawindows
            foreach (VEItemUI vedw in listdwdddw)
            {
                // A fresh list is made for each DataWindow so that columns found for one
                // DataWindow are never matched with owners of another.
                List<VEItemUI> colsddddw = [];
                // ve1 is a DataWindow attribute whose PBDDDWReference link points at the current
                // DataWindow, and ve2 is its parent or grandparent when that is a DataWindow or a
                // column. One attribute can therefore return both a column row and a DataWindow
                // row.
                sQuery = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level
                                FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) on (ve1.Id.GetAncestor(1) = ve2.Id OR ve1.Id.GetAncestor(2) = ve2.Id)
                                        AND ve2.VeItemType_Id in (#VEItemType.PBDataWindow, #VEItemType.PBDWColumnUI)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Source_Id 
                                        AND VELinks.VeLinkType_Id = #VELinkType.PBDDDWReference 
                                        AND VELinks.Destination_Id  = hierarchyid::Parse(@destinationId)
                                WHERE ve1.VeItemType_Id = #VEItemType.PBDWAttribute                                    
                                ORDER BY ve2.VeItemType_Id DESC";
                sQuery = string.Format(sQuery, AnalyseId);
                sQuery = VEMacroBase.PrepareSQLQuery(sQuery);

                using (SqlCommand cmd = new(sQuery, connection))
                {
                    // A null HierarchyId is sent as DBNull. hierarchyid::Parse then yields NULL,
                    // the equality never holds, and no rows come back for that DataWindow.
                    cmd.Parameters.AddWithValue("@destinationId", (object?)vedw.HierarchyId ?? DBNull.Value);
                    CancelToken.ThrowIfCancellationRequested();

                    using var macroCancel = MacroCancel.New(CancelToken, cmd);
                    {
                        using SqlDataReader reader = cmd.ExecuteReader();
                        {
                            CancelToken.ThrowIfCancellationRequested();

                            if (reader.HasRows)
                            {

                                // Lowercased column names give Transform the row layout. They are
                                // read only when rows exist.
                                var columns = Enumerable
                                    .Range(0, reader.FieldCount)
                                    .Select(i => reader.GetName(i).ToLower())
                                    .ToArray();
                                VEMacroContext context = new VEMacroContext { ResultColumns = columns };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();

                                    // Progression 
                                    this.Progress.TotalStep++;
                                    this.Progress.SetIncrease();

                                    VEItemUI item = this.Transform(reader, context, false);

                                    // Rows of any other type are dropped. Owners go straight under
                                    // the referenced DataWindow, while columns wait until every
                                    // owner is known.
                                    if (item.Type == VEItemType.PBDataWindow)
                                    {
                                        vedw.Children.Add(item);
                                    }
                                    else if (item.Type == VEItemType.PBDWColumnUI)
                                    {
                                        colsddddw.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }

                // The loop covers every entry of vedw.Children. Example: an owner with id /1/4/2/
                // has GetAncestor(1) equal to /1/4/, so the column whose id is /1/4/ is marked
                // Implementation and nested under that owner.
                foreach (VEItemUI child in vedw.Children)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    child.LinkType = LinkInfo.IsImpactedBy;
                    child.TemplateOption |= VEItemTemplateOptions.None;
                    VEItemUI? cc = colsddddw.Find(X =>
                    {
                        var aa = SqlHierarchyId.Parse(X.HierarchyId);
                        return aa.Equals(SqlHierarchyId.Parse(child.HierarchyId).GetAncestor(1));
                    });
                    if (cc != null)
                    {
                        cc.LinkType = LinkInfo.Implementation;
                        child.Children.Add(cc);
                    }
                }
            }
            this.Progress.SetIncrease();
            // Hierarchy conversion and sorting apply to the top-level list built by the first
            // query.
            listdwdddw = this.TransformListToHierarchy(connection, listdwdddw);
            listdwdddw.SortByTypeAndName();
            return listdwdddw;
        }
    }
}
