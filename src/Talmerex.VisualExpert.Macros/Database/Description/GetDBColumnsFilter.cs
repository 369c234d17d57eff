/*
 * Declares DB_GetDBColumnsFilter, a description macro that also implements VEIFilterMacro. It is
 * shown with the filter icon and refused for NumberRefVEItemType items. GetDBColumnFilterParameter
 * carries its settings: a column name to match and a case-sensitivity switch.
 */
using System;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetDBColumnsFilter : CommonMacroBase, VEIFilterMacro
    {
        public GetDBColumnsFilter()
            : base("DB_GetDBColumnsFilter", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        private GetDBColumnFilterParameter _parameter;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (veItem is not NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_filter;
        }
    }

    /// <summary>
    /// A serializable settings object. FilterColumnName has no default, so it starts null, and
    /// MatchCaseObjName starts false.
    /// </summary>
    [Serializable]
    public class GetDBColumnFilterParameter
    {
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterColumnName")]
        [LocalizedDescription("FilterColumnName")]
        public string FilterColumnName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
