/*
 * Lists the children of a workspace item as a description macro and copies each child's Comment
 * attribute into its display text. The constructor registers it for workspace items, puts it in
 * the context menu and sets a progress total of two, which matches the two SetIncrease calls in
 * GetResultCore.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
	public class GetComponentList : CommonMacroBase
	{
		public GetComponentList()
			: base("PB_GetComponentList", VEMacroType.Description, new[] {VEItemType.Workspace}, null)
		{
			IsContextMenu = true;
			Priority = 110;
			DefaultExecutionTypes.Add(VEItemType.Workspace);
			TotalStepDefault = 2;
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_architecture;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			IVEProgressReporterHelper.SetIncrease(Progress);
			CancelToken.ThrowIfCancellationRequested();

			// Only the Comment attribute is requested for the children, since it is the only
			// attribute read afterwards.
			var Results = this.GetChildren(veitem, new[] {VEAttributeType.Comment});
			IVEProgressReporterHelper.SetIncrease(Progress);

			Results.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.Comment));
			return Results;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override bool CanGetVeItemContains(VEItemUI container)
		{
			// Containment uses only the base rule, so unlike CanSupportedVeItem it does not
			// exclude NumberRefVEItemType containers.
			return base.CanSupportedVeItem(container);
		}
	}
}
