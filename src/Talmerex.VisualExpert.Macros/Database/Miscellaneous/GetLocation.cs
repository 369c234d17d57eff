/*
 * Returns the chosen item together with all of its parents, shaped as a tree. GetResultCore opens
 * one connection and uses it for both GetAllParents and TransformListToHierarchy. The item in the
 * result is the value returned by CloneToVEItemUI, not the instance passed in.
 */
using System.Collections.Generic;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Miscellaneous
{
    public class GetLocation : CommonMacroBase
    {
        public GetLocation()
            : base("DB_GetLocation", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
        {
        }

        //Evaluate Macro
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // An item qualifies only if the base check passes, it is not a NumberRefVEItemType,
            // and its DisplayIcon is not 20086.
            return base.CanSupportedVeItem(veItem) &&
                !(veItem is NumberRefVEItemType) && //In old Visual
                (int)veItem.DisplayIcon != 20086; //SQL variable
        }

        //Image
        protected override System.Drawing.Bitmap InitImg() { return Img.ve_GotoShortcuts; }

        //Result
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection SqlConnectionA = GetNewConnection())
            {
                //List of macro result
                List<VEItemUI> ListResult = new List<VEItemUI>();
                VEItemUI cloneToParent = veitem.CloneToVEItemUI();
                // Cancellation is checked before any database work starts.
                CancelToken.ThrowIfCancellationRequested();

                //Get parents
                ListResult = this.GetAllParents(SqlConnectionA, cloneToParent);
                // The item is appended after its parents, so it is the last entry handed to the
                // hierarchy transform.
                ListResult.Add(cloneToParent);

                //Transform List to Tree result
                return this.TransformListToHierarchy(SqlConnectionA, ListResult);
            }
        }
    }
}
