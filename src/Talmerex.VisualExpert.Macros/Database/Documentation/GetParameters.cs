using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Documentation
{
    /// <summary>
    /// The purpose of this macro is to get parameters about procedures
    /// </summary>
    public class GetParameters : CommonMacroBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetParameters()
            : base("DB_GetParameters", VEMacroType.Documentation, Array.Empty<VEItemType>(), null)
        {
        }

        /// <summary>
        /// This macro has no dedicated icon and uses the generic one.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }

        /// <summary>
        /// Gets the parameters of the selected item with their type and direction
        /// </summary>
        /// <returns>List of parameters with needed attributes</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> toReturn = [];

            using (var realsqlconn = GetNewConnection())
            {
                // Only the parameter item types are fetched, so other children of the selection
                // are skipped.
                VEItemType[] lstTypes = CommonMacroBaseExt.AllParameterTypes(this).ToArray();
                // Each parameter carries its type and direction attributes, and the list is
                // ordered by name.
                toReturn = IVEMacroBaseExt.GetChildren(this, realsqlconn, veitem, lstTypes,
                    [VEAttributeType.ParameterType, VEAttributeType.ParameterDirection], VEItemOrderByStrategy.ByName);
            }

            return toReturn;
        }
    }
}
