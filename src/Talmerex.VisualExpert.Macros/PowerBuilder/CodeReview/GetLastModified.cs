/*
 * Filters PowerBuilder items by when they were last modified. It maps a selected root or folder
 * type to the element type it contains, and keeps an item only when its LastModificationDate
 * attribute falls inside the StartDate–EndDate window of a LastModifiedConfiguration. The macro's
 * supported-item check and its history icon are also set here.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Tools;
    using System;
    using System.Drawing;

    public class GetLastModified : CommonMacroBase
    {
        public GetLastModified()
            : base("PB_GetLastModified", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Date window read by FilterResult; its StartDate and EndDate bound the range at both
        /// ends.
        /// </summary>
        private LastModifiedConfiguration _parameters;

        protected  override Bitmap InitImg()
        {
            return Macros.Images.Img.ve_history;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The base check must pass. Items that are NumberRefVEItemType are also rejected when
            // their type is PBPbl; other NumberRefVEItemType items are allowed.
            return (base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType) || (veItem.Type != VEItemType.PBPbl)));
        }

        /// <summary>
        /// Maps a container type to the element type it holds, for example PBRootStructure to
        /// PBStructure and PBQueryFolder to PBQuery. Application and any unlisted type both give
        /// PBPbl.
        /// </summary>
        private VEItemType GetItemTypeForSelectedRoot(VEItemType vEItemType)
        {
            VEItemType result = VEItemType.PBPbl;
            switch (vEItemType)
            {
                case VEItemType.Application:
                    result = VEItemType.PBPbl;
                    break;
                case VEItemType.PBWindow:
                    result = VEItemType.PBWindow;
                    break;
                case VEItemType.PBDataWindow:
                    result = VEItemType.PBDataWindow;
                    break;
                case VEItemType.PBUserObject:
                    result = VEItemType.PBUserObject;
                    break;
                case VEItemType.PBRootStructure:
                    result = VEItemType.PBStructure;
                    break;
                case VEItemType.PBMenu:
                    result = VEItemType.PBMenu;
                    break;
                case VEItemType.PBRootFunctionObject:
                    result = VEItemType.PBFunction;
                    break;
                case VEItemType.PBQueryFolder:
                    result = VEItemType.PBQuery;
                    break;
            }

            return result;
        }

        private bool FilterResult(VEItemUI X)
        {
            // An item with no modification date can't be placed in the window, so it is excluded.
            if (!X.Attributes.ContainsKey(VEAttributeType.LastModificationDate))
                return false;

            var d = DateTime.MinValue;

            // The attribute holds ticks; DateTimeHelper turns them back into a DateTime before the
            // comparison.
            d = DateTimeHelper.ConvertToDateTimeFromTicks(X.Attributes[VEAttributeType.LastModificationDate]);

            // Inclusive at both ends, so an item stamped exactly at StartDate or EndDate is kept.
            return _parameters.StartDate <= d && d <= _parameters.EndDate;
        }
    }
}
