/*
 * Builds a count summary by category for a compilation unit. It fetches count entries, renames
 * each to its friendly icon name, and merges entries that share a name into one entry whose Number
 * is their sum. SOLUTION entries are never the ones merged. The using-directive entry is then
 * renamed from its type, and the list is sorted by name; the three progress steps match
 * TotalStepDefault of 3.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetCSharpObjectsForProject : CommonMacroBase
    {
        public GetCSharpObjectsForProject()
            : base("CS_GetCSharpObjectsForProject", VEMacroType.Description,
                 new VEItemType[] { VEItemType.CS_COMPILATION_UNIT }

        , null)
        {
            this.TotalStepDefault = 3;
            this.Priority = 140;

            this.DefaultExecutionTypes.Add(VEItemType.CS_COMPILATION_UNIT);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<NumberRefVEItemType> result = new List<NumberRefVEItemType>();
            using (SqlConnection Connection = GetNewConnection())
            {
                this.Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                result = this.GetVEItemTypeRef(Connection,veitem);
                this.Progress.SetIncrease();
                result.ForEach(X => X.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(X.DisplayIcon));
                this.Progress.SetIncrease();
                // duplicateItems is a snapshot of every entry whose name occurs more than once,
                // taken before any merging, so the sums below read the original Numbers.
                List<NumberRefVEItemType> duplicateItems = result.FindAll(X => result.FindAll(Y => Y.Name.Equals(X.Name)).Count > 1);
                foreach (NumberRefVEItemType duplicateItem in duplicateItems)
                {
                    if (duplicateItem.DisplayIcon == VEDisplayIconType.SOLUTION)
                    {
                        continue;
                    }
                    // After the first entry with a given name is merged, result holds a single
                    // item with that name, so later duplicates of the same name fail this test.
                    // Example: two "Class" entries with Numbers 3 and 5 become one entry with
                    // Number 8.
                    if (result.FindAll(X => X.Name.Equals(duplicateItem.Name)).Count > 1)
                    {
                        result.RemoveAll(X => X.Name.Equals(duplicateItem.Name));
                        long _sum = 0;
                        CancelToken.ThrowIfCancellationRequested();
                        List<NumberRefVEItemType> vei_list = duplicateItems.FindAll(X => X.Name.Equals(duplicateItem.Name));
                        foreach (NumberRefVEItemType item in vei_list)
                            _sum += item.Number;

                        // The merged entry takes its Type and DisplayIcon from the first duplicate
                        // met in the loop.
                        var newItem = new NumberRefVEItemType(duplicateItem.Type, duplicateItem.DisplayIcon, _sum);
                        newItem.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(newItem.DisplayIcon);
                        result.Add(newItem);
                        continue;
                    }
                }

                // Only the first CS_USING_DIRECTIVE entry is renamed, using its type name instead
                // of its icon name.
                NumberRefVEItemType item1 = result.FirstOrDefault(x => x.Type == VEItemType.CS_USING_DIRECTIVE);
                if (item1 != null)
                    item1.Name = VEUserFriendlynessHelper.GetUserFriendlyTypeName(item1.Type);

                // string.Compare uses the current culture's ordering.
                result.Sort(
                    (X, Y) => string.Compare(X.Name, Y.Name)
                );

                return new List<VEItemUI>(result);
            }
        }
    }
}
