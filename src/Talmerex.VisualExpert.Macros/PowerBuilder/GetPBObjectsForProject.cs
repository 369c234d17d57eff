namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Tools;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// The macro get object list for a project
    /// </summary>
    public class GetPBObjectsForProject : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPBObjectsForProject"/> class.
        /// </summary>
        public GetPBObjectsForProject()
            : base("PB_GetPBObjectsForProject", VEMacroType.PowerBuilder, new[] { Common.Model.VEItemType.PBProject, Common.Model.VEItemType.PBObjects }, null)
        {
            // Three steps, matching the three SetIncrease calls.
            this.TotalStepDefault = 3;
            this.Priority = 121;
            this.DefaultExecutionTypes.Add(Common.Model.VEItemType.PBObjects);
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_pbobjects;
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<NumberRefVEItemType> result = new List<NumberRefVEItemType>();
            using (var conn = this.GetNewConnection())
            {
                this.Progress.SetIncrease();
                this.CancelToken.ThrowIfCancellationRequested();
                result = this.GetVEItemTypeRef(conn, veitem);
                this.Progress.SetIncrease();
                // Names come from the display icon, so distinct types may share one name and are
                // merged below.
                result.ForEach(X => X.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(X.DisplayIcon));
                this.Progress.SetIncrease();

                // The Orca parser presently misses a lot of DatawindowControl.
                // By merging the items sharing the same name, we are able to fix the problem for the Tab and its TabPages.
                List<NumberRefVEItemType> listTabToFix = result.FindAll(X => result.FindAll(Y => Y.Name.Equals(X.Name)).Count > 1);
                // Sorting by display icon makes the lowest icon survive as the merged entry.
                listTabToFix.Sort(delegate (NumberRefVEItemType X, NumberRefVEItemType Y) { return X.DisplayIcon - Y.DisplayIcon; });

                foreach (NumberRefVEItemType duplicateItem in listTabToFix)
                {
                    // After the first merge the name occurs once, so the later duplicates are
                    // skipped.
                    if (result.FindAll(X => (X.Name.Equals(duplicateItem.Name))).Count > 1)
                    {
                        result.RemoveAll(X => (X.Name.Equals(duplicateItem.Name)));

                        // We merge the duplicates into one item summing their count
                        long nb = 0;
                        this.CancelToken.ThrowIfCancellationRequested();
                        List<NumberRefVEItemType> duplicateToRemove = listTabToFix.FindAll(X => (X.Name.Equals(duplicateItem.Name)));
                        foreach (var item in duplicateToRemove)
                        {
                            // Counts come from the collected copies because the entries in result
                            // were already removed; e.g. 3 + 4 gives 7.
                            nb += item.Number;
                        }

                        NumberRefVEItemType oneTabUnique = new NumberRefVEItemType(duplicateItem.Type, duplicateItem.DisplayIcon, nb);
                        oneTabUnique.Name = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(oneTabUnique.DisplayIcon);
                        result.Add(oneTabUnique);
                    }
                }

                result.Sort(delegate (NumberRefVEItemType X, NumberRefVEItemType Y)
                {
                    // Ordinal-insensitive culture comparison orders the final list by friendly
                    // name.
                    return string.Compare(X.Name, Y.Name);
                });

                return new List<VEItemUI>(result);
            }
        }
    }
}
