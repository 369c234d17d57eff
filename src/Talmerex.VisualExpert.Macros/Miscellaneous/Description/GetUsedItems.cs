using Microsoft.Data.SqlClient;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.Description
{
	/// <summary>
	/// Shown in the menu for root tags but never runs, because CanSupportedVeItem always returns
	/// false.
	/// </summary>
	public class GetUsedItems : CommonMacroBase
	{
		public GetUsedItems()
			: base("GetUsedItems", VEMacroType.Description, new[] { VEItemType.RootTag }, null)
		{
			this.IsContextMenu = true;
			this.Priority = 120;
		}

		/// <summary>
		/// This macro can't be run, but is only visible to the user.
		/// </summary>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return false;
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_all;
		}
	}
}
