using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBProcedures : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllDBProcedures"/> class
        /// Constructor that specifies how the macro is stored [name, type, priority,...]
        /// Assign the type of the veitem on a macro will be executed
        /// </summary>
        public GetAllDBProcedures()
            : base("DB_GetAllDBProcedures", VEMacroType.Description, [VEItemType.File], null)
        {
            // Registered as a trigger macro on File items with priority 100.
            Priority = 100;
            DefaultExecutionTypes.Add(VEItemType.File);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstFinalResult = [];
            using (var realsqlconn = GetNewConnection())
            {
                // Searches the descendants of the selection for procedures, with a depth or limit
                // argument of 100.
                lstFinalResult =
                    IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100, VEItemType.DB_Procedure);
            }

            return lstFinalResult;
        }
    }
}
