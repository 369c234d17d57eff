/*
 * A description macro that collects the action-call items beneath a PL/SQL item, excluding items
 * that hold a number reference. For a file, its direct components are searched; otherwise the item
 * itself is searched. Results are deduplicated by hierarchy id. Each result is then tagged so its
 * source view points at the input item and its macro origin at itself.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

public class GetInsertSQLStatements: VEPLSQLMacroBase
{
    public GetInsertSQLStatements()
        : base("Plsql_GetInsertSQLStatements", VEMacroType.Description, new VEItemType[] { }, null)
    {
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.PL_SQL_Insert;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;            
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> result = new List<VEItemUI>();
        List<VEItemUI> files = new List<VEItemUI>();
        using (var conn = GetNewConnection())
        {
            if (veitem.Type == VEItemType.PL_File)
            {
                files = this.GetFileComponents(conn, veitem);
                // Direct file components that are already action calls are kept as they are.
                // FindAll must run before RemoveAll strips them, so that only the remaining
                // components are searched for action-call descendants.
                result.AddRange(files.FindAll(X => X.DisplayIcon is VEDisplayIconType.PLSQL_ActionCall));
                files.RemoveAll(X => X.DisplayIcon is VEDisplayIconType.PLSQL_ActionCall);
                files.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.PLSQL_ActionCall)));
            }
            else
            {
                result = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.PLSQL_ActionCall);
            }
            // DistinctBy keeps the first item for each HierarchyId, so an action call reached both
            // directly and through a descendant appears only once.
            result = result.DistinctBy(X => X.HierarchyId).ToList();
            
        }
        // Runs after the connection is disposed, so these two steps only touch the in-memory
        // items.
        result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
        result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
        return result;
    }
}
