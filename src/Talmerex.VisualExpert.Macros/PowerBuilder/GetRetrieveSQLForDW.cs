namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// The macro to get the retrieve SQL of a DataWindow.
    /// </summary>
    public class GetRetrieveSQLForDW : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRetrieveSQLForDW"/> class.
        /// </summary>
        public GetRetrieveSQLForDW()
            : base("PB_GetRetrieveSQLForDW", Common.Model.VEMacroType.PowerBuilder, new Common.Model.VEItemType[] { }, null)
        {
            // INVISIBLE keeps the macro out of menus; it runs only for DataWindow items through
            // its default execution types.
            this.Priority = (int)MacroPriorityType.INVISIBLE;
            this.DefaultExecutionTypes.Add(Common.Model.VEItemType.PBDataWindow);
            this.IsLimitedMacro = true;
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.PL_SQL;
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = this.GetNewConnection())
            {
                // The retrieve SQL is held as child items of the DataWindow, sorted by name.
                result = this.GetChildren(conn, veitem, Common.Model.VEItemType.PBDwRetrieveSql, VEItemOrderByStrategy.ByName);
            }

            return result;
        }
    }
}
