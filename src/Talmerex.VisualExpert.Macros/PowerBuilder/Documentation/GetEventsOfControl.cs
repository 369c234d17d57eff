/*
 * Lists the PBEvent items below a selected item as a documentation macro. GetResultCore opens a
 * connection only for the GetAllChildren lookup and closes it. It then rewrites each returned
 * item's display name to its full name.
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
    ///  Get the event(s) of a control.
    /// </summary>
    public class GetEventsOfControl : CommonMacroBase
    {
        #region Constructors

        public GetEventsOfControl()
            : base("PB_GetEventsOfControl", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }


        #endregion

        #region Public API

        /// <summary>
        /// Execute the macro with one item.
        /// </summary>
        /// <param name="veitem">Item</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                // The empty list built above is replaced by this call's list, which is the one
                // returned.
                result = this.GetAllChildren(connection, veitem, 100, VEItemType.PBEvent);
            }

            // Runs after the connection is disposed and touches only the in-memory list; each Name
            // is overwritten with FullName, even when FullName is null.
            result.ForEach(X=>X.Name = X.FullName); 

            return result;
        }

        #endregion
    }
}
