/*
 * Collects, for a library or window, the functions and events with SourceCodeExtracted_Id -1 that
 * root objects call outside themselves, and groups them under those roots. GetResultCore maps the
 * item type to the display icons that identify the roots, then runs one query that returns each
 * call with its root's id as ParentId. Only if something was found does it load the root items
 * through GetVEItemListByDisplayIcon. Each call is attached as a child of the root whose
 * HierarchyId equals its ParentId, roots left without children are dropped, and the rest are
 * sorted.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Return all system function called in the internal windows constructor
    /// </summary>
    public class GetSystemFunctionsCalledAtRoot : VEPBMacroBase
    {
        /// <summary>
        /// Offered for libraries and windows, though the switch below also handles other window and
        /// structure types.
        /// </summary>
        public GetSystemFunctionsCalledAtRoot()
            : base("PB_GetSystemFunctionsCalledAtRoot", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBPbl, VEItemType.PBWindow }, null)
        {
        }

        /// <inheritdoc />
        protected override Bitmap InitImg()
        {
            return Img.PBFunction;
        }

        /// <inheritdoc />
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // exclude number references to external window constructors
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType && veItem.Type == VEItemType.ExternalWindowConstructor);
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> fromParentsResult = new List<VEItemUI>();
            List<VEItemUI> result = new List<VEItemUI>();

            List<VEDisplayIconType> identifiers = new List<VEDisplayIconType>();
            string iconIdentifier = string.Empty;
            // Each type selects the icons its roots carry: a library or external window
            // constructor accepts all nine, and each window or structure kind accepts one or two.
            // An unlisted type leaves both the list and iconIdentifier empty.
            switch (veitem.Type)
            {
                case VEItemType.PBPbl:
                case VEItemType.ExternalWindowConstructor:
                    identifiers.Add(VEDisplayIconType.ApplicationWindows);
                    identifiers.Add(VEDisplayIconType.Offshoot);
                    identifiers.Add(VEDisplayIconType.OffshootWindows);
                    identifiers.Add(VEDisplayIconType.OffshootHalf);
                    identifiers.Add(VEDisplayIconType.OffshootMacWindows);
                    identifiers.Add(VEDisplayIconType.OffshootHalfWindows);
                    identifiers.Add(VEDisplayIconType.PowerBuilder);
                    identifiers.Add(VEDisplayIconType.Offshoot3);
                    identifiers.Add(VEDisplayIconType.Offshoot3Windows);
                    break;
                case VEItemType.PBWindow:
                    identifiers.Add(VEDisplayIconType.OffshootWindows);
                    break;
                case VEItemType.PBWindowMDI:
                    identifiers.Add(VEDisplayIconType.ApplicationWindows);
                    break;
                case VEItemType.PBWindowsType:
                    identifiers.Add(VEDisplayIconType.PowerBuilder);
                    break;
                case VEItemType.PBWindowChild:
                    identifiers.Add(VEDisplayIconType.OffshootHalfWindows);
                    break;
                case VEItemType.WindowStructure:
                    identifiers.Add(VEDisplayIconType.Offshoot);
                    break;
                case VEItemType.StructureConstructor:
                    identifiers.Add(VEDisplayIconType.OffshootHalf);
                    identifiers.Add(VEDisplayIconType.OffshootMacWindows);
                    break;
                case VEItemType.ClassStructure:
                    identifiers.Add(VEDisplayIconType.Offshoot3);
                    identifiers.Add(VEDisplayIconType.Offshoot3Windows);
                    break;

            }
            // A comma-and-space list of icon numbers, so a single icon numbered 7 gives "7". It
            // fills the DisplayIcon IN (...) filter.
            iconIdentifier = string.Join(", ", identifiers.ConvertAll(X => (int)X));

            try
            {
                using (var conn = GetNewConnection())
                {
                    string sQLRequestAsString = string.Empty;
                    // Only the external window constructor narrows the roots to its direct
                    // children through GetAncestor(1). The other query keeps every root in the
                    // analysis with a matching icon and has no filter on the analysed item.
                    if (veitem.Type == VEItemType.ExternalWindowConstructor)
                    {
                        sQLRequestAsString = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VIRootItem.Id.ToString() As ParentId  
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)	
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VELinks.Source_Id.IsDescendantOf(VIRootItem.Id) = 1
																							AND VELinks.Destination_Id.IsDescendantOf(VIRootItem.Id) <> 1
                                WHERE VIRootItem.Id.GetAncestor(1) = '{1}'
	                                AND VIRootItem.DisplayIcon IN ({2})
	                                AND I.SourceCodeExtracted_Id = -1
	                                AND I.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) ";
                        sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, veitem.HierarchyId, iconIdentifier);
                    }
                    else
                    {
                        // DISTINCT spans the whole row, ParentId included, so a function called
                        // from two roots comes back twice and ends up under both.
                        sQLRequestAsString = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VIRootItem.Id As ParentId  
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)	
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VELinks.Source_Id.IsDescendantOf(VIRootItem.Id) = 1
																							AND VELinks.Destination_Id.IsDescendantOf(VIRootItem.Id) <> 1
                                WHERE VIRootItem.DisplayIcon IN ({1})
	                                AND I.SourceCodeExtracted_Id = -1
	                                AND I.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) ";
                        sQLRequestAsString = string.Format(sQLRequestAsString, this.AnalyseId, iconIdentifier);
                    }
                    sQLRequestAsString = VEMacroBase.PrepareSQLQuery(sQLRequestAsString);
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // Checked once, before the query, and a cancellation is caught by the handler
                    // below like any other failure.
                    CancelToken.ThrowIfCancellationRequested();

                    fromParentsResult = this.ExecuteQuery(conn, sQLRequestAsString, false, true, false);
                    fromParentsResult.ForEach(X =>
                    {
                        X.TemplateOption = VEItemTemplateOptions.None;
                        X.LinkType = LinkInfo.ReferenceLink;
                        X.VeItemMacroOrigin = X.HierarchyId;
                    });

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // Roots are loaded only when calls exist. Otherwise result stays empty, and
                    // the loop and removal below do nothing.
                    if (fromParentsResult.Count > 0)
                    {
                        // Parents are fetched separately with the same icon list, so a row whose
                        // root is not among them is attached nowhere and drops out of the answer.
                        result = this.GetVEItemListByDisplayIcon(conn, veitem, identifiers);
                    }

                    // add functions to external windows root
                    foreach (var parent in result)
                    {
                        // Children are matched by comparing ParentId with the parent's
                        // HierarchyId.
                        List<VEItemUI> children = fromParentsResult.FindAll(X => X.ParentId == parent.HierarchyId);
                        foreach (VEItemUI tld in children)
                        {
                            // Each child's source view is its root, the object whose link reaches
                            // the function.
                            tld.DisplaySourceCodeView = parent.HierarchyId;
                            parent.Children.Add(tld);
                        }
                    }
                    // Remove external window without functions to display
                    result.RemoveAll(X => X.Children.Count == 0);

                    // Sorts only the parents. Children keep the order of fromParentsResult, which
                    // this query does not fix with ORDER BY.
                    result.SortByTypeAndName();
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    return result;
                }
            }
            catch (Exception e)
            {
                // Failures are only traced, and result is returned as it stood, which is empty if
                // the query or the root lookup failed.
                VETraceHelper.WriteException(e);
            }
            return result;
        }
    }
}
