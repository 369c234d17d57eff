/*
 * Collects the statements that update the given database item, for impact analysis. It keeps
 * destination items with update-style icons, or DMLOperation items named update in any case, and
 * marks them as referenced from the start item. It then walks PB database procedures found for the
 * item, attaches their update operations as children and lists such procedures once. Cancellation
 * is checked before the first query and again before the hierarchy is built around the item's
 * HierarchyId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ActiproSoftware.Windows.Extensions;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetUpdateStatements : CommonMacroBase
    {
        public GetUpdateStatements()
            : base("DB_GetUpdateStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
           
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Update;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> listDestination = this.GetVEItemsByDestination(conn, veitem);
                result.AddRange(listDestination.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update || X.DisplayIcon == VEDisplayIconType.PB_SQL_Update || X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                // This name match ignores case, while the procedure operation match below uses
                // case-sensitive Contains; a DMLOperation with an update icon is added by both
                // filters.
                result.AddRange(listDestination.FindAll(X => X.Type == VEItemType.DMLOperation && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Only the items gathered so far get Referenced and the start item's HierarchyId
                // as origin; procedures appended below are not touched here.
                result.ForEach(X => X.LinkType = LinkInfo.Referenced);
                result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                List<VEItemUI> listPBDBProcedure = this.GetVEItemsByDestinationForPBDBFunctions(conn, veitem);

                foreach (VEItemUI item in listPBDBProcedure)
                {
                    List<VEItemUI> listReferent = this.GetAllVEItemsReferencingIn(conn, item);
                    List<VEItemUI> listPBDBDMLPL = listReferent.FindAll(x => x.Type == VEItemType.OperationPB || x.Type == VEItemType.SQLOperation);
                    if (listPBDBDMLPL != null)
                    {
                        List<string> validOperation = new List<string>() { "update" };
                        List<VEItemUI> listOperation = listPBDBDMLPL.FindAll(x => validOperation.Contains(x.Name));
                        if (listOperation.Count > 0)
                        {
                            listOperation.ForEach(x =>
                            {
                                x.LinkType = LinkInfo.Referenced;
                                // Each operation names itself as origin and points
                                // DisplaySourceCodeView at the procedure that holds it.
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.DisplaySourceCodeView = item.HierarchyId;
                            });
                            item.Children.AddRange(listOperation);

                            // Operations are attached before this check, so a procedure whose
                            // HierarchyId is already in result still gets them as children but is
                            // not listed again.
                            if (!result.Any(x => x.HierarchyId == item.HierarchyId))
                            {
                                result.Add(item);
                            }
                        }
                    }
                }
                
                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();

                // The hierarchy is built from the combined list with the start item's HierarchyId
                // before the connection is disposed.
                result = this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);
            }

           

            return result;
        }
    }
}
