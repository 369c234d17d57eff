/*
 * Documentation macro that lists the items referencing the selected item. GetResultCore fetches
 * the references over a fresh connection and removes duplicates, references from inside the
 * selection and semaphores. It then returns them in hierarchy order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    public class GetDBReferences : CommonMacroBase
    {
        public GetDBReferences()
            : base("DB_Doc_GetReferences", VEMacroType.Documentation, Array.Empty<VEItemType>(), null)
        {
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> toReturn = [];

            using (var realsqlconn = GetNewConnection())
            {
                List<VEItemUI> lstAllSelectionReferences =
                    IVEMacroBaseExt.GetAllVEItemsReferencingIn(this, realsqlconn, veitem);
                // Items that share a HierarchyId collapse to the first one met, so each tree
                // position appears once.
                lstAllSelectionReferences = lstAllSelectionReferences.GroupBy(X => X.HierarchyId)
                    .Select(Y => Y.FirstOrDefault()).ToList();
                var hid = veitem.GetSqlHierarchyId();
                // SqlHierarchyId.IsDescendantOf is also true for the node itself, so the selected
                // item and anything below it are dropped, leaving only references from outside.
                lstAllSelectionReferences.RemoveAll(X => (bool)X.GetSqlHierarchyId().IsDescendantOf(hid));
                lstAllSelectionReferences.RemoveAll(x => x.Type == VEItemType.Semaphore);
                // Sorting last gives a tree-ordered result that does not depend on the fetch
                // order.
                lstAllSelectionReferences.SortByHierarchyId();

                toReturn = lstAllSelectionReferences;
            }

            return toReturn;
        }
    }
}
