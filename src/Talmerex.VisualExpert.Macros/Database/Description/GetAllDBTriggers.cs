using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBTriggers : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllDBTriggers"/> class
        /// Constructor that specifies how the macro is stored [name, type, priority,...]
        /// Assign the type of the veitem on a macro will be executed
        /// </summary>
        public GetAllDBTriggers()
            : base("DB_GetAllDBTriggers", VEMacroType.Description, [VEItemType.TriggerFile], null)
        {
            // Registered as a trigger macro on TriggerFile items with priority 100.
            Priority = 100;
            DefaultExecutionTypes.Add(VEItemType.TriggerFile);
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
                // Collects trigger descendants of the selection; the result is not sorted by name.
                lstFinalResult =
                    IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100, VEItemType.Trigger);
            }

            return lstFinalResult;
        }
    }
}
