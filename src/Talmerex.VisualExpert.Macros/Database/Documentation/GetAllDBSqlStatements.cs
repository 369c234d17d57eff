/*
 * Lists the SQL statement items found under the selected item, each statement once, grouped by
 * type with name order kept inside each type. Every result gets a source-view id and its own
 * HierarchyId as macro origin. When the selected item is a FileStoredProceduresAndTrigger, the
 * flat list becomes a mix of direct statements and container items that hold the other statements
 * as children. All lookups share one connection.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetAllDBSqlStatements : CommonMacroBase
    {
        public GetAllDBSqlStatements()
            : base("DB_Doc_GetAllDBSqlStatements", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> sqlTemp = new List<VEItemUI>();

            using (SqlConnection conn = this.GetNewConnection())
            {
                sqlTemp = this.GetAllChildren(conn, veitem, 100, new VEItemType[] { VEItemType.SQL_STATEMENT, VEItemType.DatabaseTableSQLStatement }, VEItemOrderByStrategy.ByName);
                // DistinctBy keeps the first item per HierarchyId, so a statement reached twice
                // appears once, at its first position in name order.
                sqlTemp = sqlTemp.DistinctBy(X => X.HierarchyId).ToList();

                //Order the results
                sqlTemp = sqlTemp.OrderBy(X => X.Type).ToList();

                // Points every statement at the selected item; statements regrouped below have
                // this replaced by their container's id.
                sqlTemp.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                sqlTemp.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

                if (veitem.Type == VEItemType.FileStoredProceduresAndTrigger)
                {
                    List<VEItemUI> tempResult = new List<VEItemUI>();
                    sqlTemp.ForEach(x =>
                    {
                        var parent = this.GetAllParents(conn, x);
                        // Find returns the first match, so reversing the parent list decides which
                        // valid container is picked when several exist.
                        parent.Reverse();
                        VEItemUI container = parent.Find(y => y.Type.IsValidContainer());

                        if (container != null && container.HierarchyId == veitem.HierarchyId)
                        {
                            tempResult.Add(x);
                        }
                        else if (container != null)
                        {
                            // Each container is added to the result only once, and later
                            // statements of the same container are appended to its Children. A
                            // statement with no valid container is left out of the result.
                            VEItemUI temp = tempResult.FirstOrDefault(c => c.HierarchyId == container.HierarchyId);
                            if (temp != null)
                            {
                                temp.Children.Add(x);
                            }
                            else
                            {
                                container.Children.Add(x);
                                tempResult.Add(container);
                            }

                            x.DisplaySourceCodeView = container.HierarchyId;
                        }
                    });
                    sqlTemp = tempResult;
                }
            }

            return sqlTemp;
        }
    }
}
