/*
 * Internal generic macro that lists the PowerDesigner workspace children of an item and copies
 * each one's Comment attribute into DescriptionDisplay. Unlike GetPBProjects it leaves item names
 * unchanged. It is not offered on the root, and cancellation is checked before the lookup and for
 * each item.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Projects
{
    /// <summary>
    /// Macro d'extraction des Projets Powerdesigner (pl).
    /// </summary>
    class GetPLProjects : CommonMacroBase
    {
        #region Constructors
        public GetPLProjects()
            : base("GetPLProjects", VEMacroType.Generic, new VEItemType[0], null)
        {
            CanExecuteOnTheRoot = false;
            Priority = 0;
        }
        #endregion Constructors

        #region Macro methods
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();

            // on prends les enfants uniquements de ce type.
            List<VEItemUI> items = this.GetChildren(veitem, VEAttributeType.Comment).FindAll(X => X.Type == VEItemType.PowerDesigner_Workspace);

            foreach (VEItemUI item in items)
            {
                CancelToken.ThrowIfCancellationRequested();

                // The Comment value is present because GetChildren was asked for that attribute.
                item.DescriptionDisplay = item.GetAttribute(VEAttributeType.Comment);
            }

            return items;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.add;
        }
        #endregion Macro methods
    }
}
