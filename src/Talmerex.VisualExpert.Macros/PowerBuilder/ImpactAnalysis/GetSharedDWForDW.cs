/*
 * Finds the DataWindows that a selected DataWindow shares through shared-DataWindow reference
 * links, and places them under the non-DataWindow item that holds the sharing statement. A copy of
 * the selected item receives the shared DataWindows as children. It also takes the source-code
 * position of the last one, and that position is used to look up the item whose link starts at the
 * same place. The copy is then hung under that item. The result is expanded into its hierarchy and
 * sorted. An empty list is returned when no shared DataWindow is found, or when no containing item
 * is found.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Macro.Options;
    using Talmerex.VisualExpert.Engine.Tools;

    using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

    using System.Drawing;
    using Microsoft.Data.SqlClient;
    using System.Windows.Media;
    using System.Runtime.ConstrainedExecution;
    using System.Windows.Ink;
    using System.Collections.Concurrent;
    using Microsoft.VisualBasic.FileIO;

    /// <summary>
    /// Obtient les DataWindows partagées d'une DataWindow.
    /// </summary>
    public class GetSharedDWForDW : CommonMacroBase
    {
        /// <inheritdoc />
        public GetSharedDWForDW() : base("PB_GetSharedDWForDW", VEMacroType.ImpactAnalysis, [VEItemType.PBDataWindow], null)
        {
            this.Priority = 251;
            this.TotalStepDefault = 2;
            this.IsLimitedMacro = true;

        }

        protected override Bitmap InitImg()
        {
            return Images.Img.PBDataWindow;
        }

        /// <inheritdoc />
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are refused even when their type is PBDataWindow.
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection cnn = this.GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                List<VEItemUI> commonDatawindow = new List<VEItemUI>();
                List<VEItemUI> dependentVEItem = new List<VEItemUI>();
                this.Progress.SetIncrease();
                // Reads the DataWindows that the selected item points to through
                // PBSharedDWReference links. The source-code extract and start/end indexes come
                // from the link rather than from the target item, so they locate the referencing
                // statement.
                string text = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, VELinks.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, VELinks.StartIndex, VELinks.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Destination_Id                                    
                                WHERE VELinks.VeLinkType_Id = #VELinkType.PBSharedDWReference 
                                    AND ve1.VeItemType_Id = #VEItemType.PBDataWindow -- Filter by datawindws
                                    AND VELinks.Source_Id = @HierarchyId";

                text = string.Format(text, this.AnalyseId);
                text = VEMacroBase.PrepareSQLQuery(text);
                // A null HierarchyId is sent as an empty string.
                commonDatawindow = this.ExecuteQuery(cnn, text, false, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));

                // Retourner le résultat s'il est null ou vide
                if (commonDatawindow == null || commonDatawindow.Count == 0)
                {
                    // With no shared DataWindow there is nothing to place, so an empty list is
                    // returned.
                    return result;
                }

                this.Progress.SetIncrease();
                // SQL DISTINCT applies to the whole row, so one DataWindow reached through links
                // at different positions can appear more than once. Only the first row for each
                // HierarchyId is kept.
                commonDatawindow = commonDatawindow.DistinctBy(X => X.HierarchyId).ToList();

                // Traitement lorsque commonDatawindow n'est pas vide
                // Clone the original veItem to avoid modifying the source directly
                VEItemUI veitemClone = veitem.CloneToVEItemUI();

                // Add the shared datawindows as children of the cloned item
                foreach (VEItemUI commonDw in commonDatawindow)
                {
                    // Each shared DataWindow first shows its own source code; this is overridden
                    // further down when a PowerBuilder ancestor is found.
                    commonDw.DisplaySourceCodeView = commonDw.HierarchyId;
                    veitemClone.Children.Add(commonDw);
                    // These three fields are overwritten on every pass, so the copy ends up with
                    // the position of the last shared DataWindow. With two entries at StartIndex
                    // 10 and 40, it keeps 40.
                    veitemClone.SourceCodeExtractedId = commonDw.SourceCodeExtractedId;
                    veitemClone.StartIndex = commonDw.StartIndex;
                    veitemClone.EndIndex = commonDw.EndIndex;
                }          

                dependentVEItem.Add(veitemClone);

                // Find the Datawindow parents of the cloned item, 
                VEItemUI lastDwParent = null;

                var para = new List<VEMacroBase.VEMacroSQLQueryParameter>();
                // These values are substituted into the query text by PrepareSQLQuery rather than
                // bound as SqlParameters, which is why the query later runs with an empty
                // parameter array.
                para.Add(new VEMacroBase.VEMacroSQLQueryParameter("#SourcecodeExtracted_Id", Convert.ToString(veitemClone.SourceCodeExtractedId)));
                para.Add(new VEMacroBase.VEMacroSQLQueryParameter("#StartIndex", Convert.ToString(veitemClone.StartIndex)));
                para.Add(new VEMacroBase.VEMacroSQLQueryParameter("#EndIndex", Convert.ToString(veitemClone.EndIndex)));
                // Finds the non-DataWindow items that are the source of a link at exactly the same
                // extract and index range. The link's destination id is returned in the
                // Description column so it can be used as the macro origin.
                text = @"SELECT distinct(ve1.Id), ve1.Id.ToString(), ve1.Name, VELinks.Destination_Id.ToString() as [Description], 
                            ve1.SourceCodeExtracted_Id, ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                            ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                            ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
	                    FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) ON ve1.Id = VELinks.Source_Id
                        WHERE VELinks.SourceCodeExtracted_Id = #SourcecodeExtracted_Id and VELinks.StartIndex = #StartIndex and VELinks.EndIndex = #EndIndex
		                    AND ve1.VeItemType_Id <> #VEItemType.PBDataWindow";

                text = string.Format(text, this.AnalyseId);
                text = VEMacroBase.PrepareSQLQuery(text, para);


                // Only the first matching row is used, even if several items match that range.
                lastDwParent = this.ExecuteQuery(cnn, text, false, Array.Empty<SqlParameter>()).FirstOrDefault();

                // Check if any parent was found and add the cloned item as a child of that parent
                if (lastDwParent == null)
                {
                    // Without a containing item the shared DataWindows are not returned at all.
                    return result;
                }

                // After the list returned by GetAllParents is reversed, the first entry whose type
                // passes IsValidPBAncestor is taken. If there is none, the children keep their own
                // source view.
                List<VEItemUI> allParents = this.GetAllParents(cnn, lastDwParent);
                allParents.Reverse();
                var lastPBParent = allParents.FirstOrDefault(x => x.Type.IsValidPBAncestor());

                // Set the common datawindow display source code to that of the parent
                if (lastPBParent != null)
                {
                    foreach (var c in veitemClone.Children)
                    {
                        ((VEItemUI)c).DisplaySourceCodeView = lastPBParent.HierarchyId.ToString();
                    }
                }

                // The copy shows the containing item's source, uses the destination id carried in
                // Description as its origin, and is drawn with a silver background.
                veitemClone.DisplaySourceCodeView = lastDwParent.HierarchyId;
                veitemClone.VeItemMacroOrigin = lastDwParent.Description;
                veitemClone.Backgroundcolor = Colors.Silver;
                lastDwParent.VeItemMacroOrigin = lastDwParent.Description;
                lastDwParent.Children.Add(veitemClone);
                // Description is cleared only after it has been copied into VeItemMacroOrigin,
                // because it held the destination id rather than a real description.
                lastDwParent.Description = string.Empty;
                result.Add(lastDwParent);

                this.Progress.SetIncrease();
                this.CancelToken.ThrowIfCancellationRequested();
                // The single containing item is expanded into its hierarchy through the connection
                // before sorting.
                result = this.TransformListToHierarchy(cnn, result);
                VEItemUIExtension.SortByTypeAndName(result);
                return result;
            }
        }
    }




}
