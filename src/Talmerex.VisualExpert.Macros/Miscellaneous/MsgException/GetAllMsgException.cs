/*
 * Lists the children of a PBMessageExceptionType item without opening a connection. Each child is
 * retyped as a PBMessageExceptionGroupType with the matching icon, which is the item type
 * GetImpactAnalysisOnMsgException is registered for.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.MsgException
{
    public class GetAllMsgException : CommonMacroBase
    {
        public GetAllMsgException()
            : base("GetAllMsgException", VEMacroType.CodeReview,
                   new[] { VEItemType.PBMessageExceptionType }, null)
        {
            IsContextMenu = true;
            Priority = 120;
            DefaultExecutionTypes.Add(VEItemType.PBMessageExceptionType);
        }

        protected override Bitmap InitImg()
        {
            return Img.message;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems;

            // The children come from GetChildren on the item itself, not from a query in this
            // method.
            veitems = this.GetChildren(veitem);
			base.CancelToken.ThrowIfCancellationRequested();
            // Retyping after the cancellation check changes both Type and DisplayIcon on each
            // child.
            veitems.ForEach(X => { X.Type = VEItemType.PBMessageExceptionGroupType; X.DisplayIcon = VEDisplayIconType.PBMessageExceptionGroup; });

            return veitems;
        }
    }
}
