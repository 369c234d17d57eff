/*
 * Lists the PowerBuilder events and functions that GetVEItemsByDestination returns for a selected
 * item, shown under their full names.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Authorized type(s):
    /// VEItem => PBEvent, PBFunction.
    /// </summary>
    public class GetGlobalFunMethodsReferencing : CommonMacroBase
    {
         #region Constructors

        public GetGlobalFunMethodsReferencing()
            : base("PB_GetGlobalFunMethodsReferencing", VEMacroType.Documentation, new VEItemType[] { }, null)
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
                // Filtering by VEItemType happens in memory after the whole list is fetched, and
                // FindAll returns a new list. For example, three functions and two attributes
                // yield just the three functions.
                result = this.GetVEItemsByDestination(connection, veitem).FindAll(X => X.Type == VEItemType.PBEvent || X.Type == VEItemType.PBFunction);
            }
            // Applied after the connection is disposed; each kept item's Name is overwritten with
            // its FullName.
            result.ForEach(X => X.Name = X.FullName);

            return result;
        }

        #endregion
    }
}
