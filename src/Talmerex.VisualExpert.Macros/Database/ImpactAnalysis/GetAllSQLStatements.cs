/*
 * Collects the SQL statements tied to a database item and returns them as a tree under it. Items
 * found by destination are filtered in three passes: update directives; SQL select, insert and
 * delete kinds; and PL/SQL cursor, select-into and insert kinds. Each kept item is marked with
 * UsesDirectiveVataSource and the source item's hierarchy id. Functions found through
 * GetVEItemsByDestinationForPBDBFunctions are then added with their matching data-operation calls
 * as children, and the whole list is turned into a hierarchy. Progress is raised three times, with
 * cancellation checks around the database work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Windows.Extensions;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;


namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetAllSQLStatements : CommonMacroBase
    {
        public GetAllSQLStatements()
            : base("DB_GetAllSQLStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is VisualExpert.Engine.Macro.NumberRefVEItemType);
        }
        protected override System.Drawing.Bitmap InitImg() => Img.PL_SQL_Select;

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> resultVeItemUis = new List<VEItemUI>();

            using (var connection = GetNewConnection())
            {
                Common.IVEProgressReporterHelper.SetIncrease(Progress);; CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> allVEItems = this.GetVEItemsByDestination(connection, veitem);

                //Select update statements
                resultVeItemUis.AddRange(allVEItems.FindAll(X => X.Type == VEItemType.Directive &&
                X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));

                //Select, insert and delete statements
                resultVeItemUis.AddRange(allVEItems.FindAll(X =>
                X.Type == VEItemType.SQL_Select ||
                X.Type == VEItemType.TS_SQL_Select ||
                X.Type == VEItemType.DataObjectSelect ||
                X.Type == VEItemType.SQL_Insert ||
                X.Type == VEItemType.SQL_Delete ||
                X.Type == VEItemType.TS_SQL_Insert));

                //Select, Insert PL/SQL statements
                resultVeItemUis.AddRange(allVEItems.FindAll(X =>
                X.Type == VEItemType.PL_Cursor ||
                X.Type == VEItemType.PlsqlSelectInto ||
                X.Type == VEItemType.PL_SQL_Insert));

                Common.IVEProgressReporterHelper.SetIncrease(Progress);
                resultVeItemUis.ForEach(X => X.LinkType = LinkInfo.UsesDirectiveVataSource);
                resultVeItemUis.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                // Each function found here is kept only when at least one of its calls names a
                // listed operation.
                var pbdbFunctionVEItems = this.GetVEItemsByDestinationForPBDBFunctions(connection, veitem);

                foreach (var item in pbdbFunctionVEItems)
                {
                    var allVEItemsInFunction = this.GetAllVEItemsReferencingIn(connection, item);
                    var idtReferences = allVEItemsInFunction.FindAll(x => (x.Type == VEItemType.PocExecution ||
                                                                        x.Type == VEItemType.PocMethodImplementation));

                    if (idtReferences != null)
                    {
                        var validOperation = new List<string>() {
                            "insertrow",
                            "retrieve",
                            "update",
                            "deleterow",
                            "reselectrow"
                        };
                        // Contains compares names exactly, so a call named Retrieve does not match
                        // retrieve.
                        var idtReferencesFiltered = idtReferences.FindAll(x => validOperation.Contains(x.Name));

                        if (idtReferencesFiltered.Count > 0)
                        {
                            idtReferencesFiltered.ForEach(x =>
                            {
                                x.LinkType = LinkInfo.UsesDirectiveVataSource;
                                // Here each child is marked with its own hierarchy id, and
                                // DisplaySourceCodeView points at the enclosing function.
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.DisplaySourceCodeView = item.HierarchyId;
                            });

                            item.Children.AddRange(idtReferencesFiltered);

                            // The hierarchy id check stops a function already in the result from
                            // being added a second time; its new children are attached either way.
                            if (!resultVeItemUis.Any(x => x.HierarchyId == item.HierarchyId))
                            {
                                resultVeItemUis.Add(item);
                            }

                        }


                    }

                }

                Common.IVEProgressReporterHelper.SetIncrease(Progress); CancelToken.ThrowIfCancellationRequested();
                // The flat list, including the functions that carry their children, is turned into
                // a tree rooted at the source item.
                resultVeItemUis = this.TransformListToHierarchy(connection, resultVeItemUis, veitem.HierarchyId, null);



            }

            return resultVeItemUis;
        }
    }
}
