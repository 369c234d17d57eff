/*
 * Defines a documentation macro whose result is one fixed item built in memory. Its
 * CanSupportedVeItem answers false for every item it is asked about.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Authorized types: PBEvent, PBFunction.
    /// </summary>
    public class GetGeneralInfoFunEve : VEPBMacroBase
    {
        #region Constructors

        public GetGeneralInfoFunEve()
            : base("PB_GetGeneralInfoFunEve", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();

            using (var connection = GetNewConnection())
            {
                // No query runs on the opened connection; the single result is created locally
                // with the name Description and the type CS_Namespace. Returning from inside the
                // using block still disposes the connection.
                var item = CreateVeItem("Description", VEItemType.CS_Namespace);
                result.Add(item);
                return result;
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        #endregion
    }
}
