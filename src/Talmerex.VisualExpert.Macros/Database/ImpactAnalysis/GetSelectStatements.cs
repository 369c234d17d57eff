/*
 * Collects the statements and objects that read from the given database item, for impact analysis.
 * It pulls every item linked to it by destination, keeps select-style icons, views, data windows
 * and cursors, and marks them as referenced from the start item. It then walks PB database
 * procedures found for the item, attaches their retrieve and reselectrow operations as children
 * and lists such procedures once. Progress is advanced three times and cancellation is checked
 * twice before the flat list becomes a hierarchy rooted at the item's HierarchyId.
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
    public class GetSelectStatements : CommonMacroBase
    {
        public GetSelectStatements()
            : base("DB_GetSelectStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            
            // NumberRefVEItemType items are excluded even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Select;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> listDestination = this.GetVEItemsByDestination(conn, veitem);
                // The three AddRange calls filter the same destination list by separate
                // conditions, so an item matching more than one, such as one with a select icon
                // whose type is DB_View, is added twice.
                result.AddRange(listDestination.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select || X.DisplayIcon == VEDisplayIconType.PB_SQL_Select || X.DisplayIcon == VEDisplayIconType.TS_SQL_Select));
                result.AddRange(listDestination.FindAll(X => X.Type == VEItemType.DBMaterializedView || X.Type == VEItemType.PBDataWindow || X.Type == VEItemType.DB_View));
                result.AddRange(listDestination.FindAll(X => X.Type == VEItemType.DB_Cursor || X.Type == VEItemType.View));

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Only the items gathered so far get Referenced and the start item's HierarchyId
                // as origin; procedures appended by the loop below are not touched here.
                result.ForEach(X => X.LinkType = LinkInfo.Referenced);
                result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                List<VEItemUI> listPBDBProcedure = this.GetVEItemsByDestinationForPBDBFunctions(conn, veitem);

                foreach (VEItemUI item in listPBDBProcedure)
                {
                    List<VEItemUI> listReferent = this.GetAllVEItemsReferencingIn(conn, item);
                    List<VEItemUI> listPBDBDMLPL = listReferent.FindAll(x => x.Type == VEItemType.OperationPB || x.Type == VEItemType.SQLOperation);
                    if (listPBDBDMLPL != null)
                    {
                        // Names are compared with List.Contains, which is case-sensitive, so an
                        // operation named "Retrieve" would not match.
                        List<string> validOperation = new List<string>() { "retrieve", "reselectrow"};
                        List<VEItemUI> listOperation = listPBDBDMLPL.FindAll(x => validOperation.Contains(x.Name));
                        if (listOperation.Count > 0)
                        {
                            listOperation.ForEach(x =>
                                                      {
                                                          x.LinkType = LinkInfo.Referenced;
                                                          // Each operation names itself as origin, and
                                                          // DisplaySourceCodeView points at the procedure that
                                                          // holds it.
                                                          x.VeItemMacroOrigin = x.HierarchyId;
                                                          x.DisplaySourceCodeView = item.HierarchyId;
                                                      });
                            item.Children.AddRange(listOperation);

                            // A procedure is listed only if it has a matching operation and no
                            // item with its HierarchyId is already in result; the operations are
                            // attached to this item's Children before the check either way.
                            if (!result.Any(x => x.HierarchyId == item.HierarchyId))
                            {
                                result.Add(item);
                            }
                        }
                    }
                }
               
                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();

                // The hierarchy is built from the combined list with the start item's HierarchyId,
                // and the connection stays open until this returns.
                result = this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);
            }

            return result;
        }
    }
}
