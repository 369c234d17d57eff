/*
 * Restricts the package comparison to single Package items. It reuses the parent's whole GetResult
 * flow under its own macro id and refuses NumberRefVEItemType items, which the parent would
 * otherwise accept.
 */
namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
	using Microsoft.Data.SqlClient;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.Engine;
	using Talmerex.VisualExpert.Engine.API.Common;
	using Talmerex.VisualExpert.Engine.Macro;

	using Talmerex.VisualExpert.Macros.Global.CodeCompare;
	using Talmerex.VisualExpert.Macros.Images;

	/// <summary>
	/// Macro used to compare the source code of a single package.
	/// </summary>
	public class GetPackageCodeComparison : GetAllPackageCodeComparison
	{
		public GetPackageCodeComparison()
			:
			base("DB_GetPackageCodeComparison", new[] { VEItemType.Package })
		{
			this.Priority = 200;
			this.TotalStepDefault = 5;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}
	}
}
