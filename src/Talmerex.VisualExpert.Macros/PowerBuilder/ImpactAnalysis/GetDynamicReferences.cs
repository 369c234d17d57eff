using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Macro which get the dynamic references used by SetTrans Dynamics.
    /// </summary>
    public class GetDynamicReferences : CommonMacroBase
    {
        /// <summary>
        /// Constructor of GetDynamicReferences
        /// </summary>
        public GetDynamicReferences()
            : base("PB_GetDynamicReferences", VEMacroType.ImpactAnalysis, [VEItemType.PBDWColumnUI], null)
        {
            this.Priority = 220;
            this.IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number-reference items are excluded even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && 
                !(veItem is NumberRefVEItemType);
        }


        /// <summary>
        /// Get impacts of an VEItemUI
        /// </summary>
        /// <param name="veitem">The VEItemUI that possesses impacts</param>
        /// <returns>List of VEItemUI with impacts</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {

            List<VEItemUI> dicoDynamicReference = [];
            using (SqlConnection connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // Returns items linked to the selected column by an application dynamic reference,
                // as seen from the column as destination.
                dicoDynamicReference = this.GetVEItemsByDestination(connection, veitem, VELinkType.PBApplicationDynamicReference);
                // set VeItemMacroOrigin to get it on GetResult method
                dicoDynamicReference.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
                dicoDynamicReference = this.TransformListToHierarchy(connection, dicoDynamicReference);
            }

            List<VEItemUI> result = dicoDynamicReference;

            return result;
        }

        /// <summary>
        /// Method that initializes the macro icon.
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_referencing;
        }
    }
}
