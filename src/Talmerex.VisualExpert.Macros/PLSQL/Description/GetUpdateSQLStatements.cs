using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;
namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	/// <summary>
	/// Macro class used to retrieve update statements.
	/// </summary>
	public class GetUpdateSQLStatements : VEPLSQLMacroBase
	{
	    public GetUpdateSQLStatements()
	        : base("Plsql_GetUpdateSQLStatements", VEMacroType.Description, new VEItemType[] { VEItemType.PL_File }, null)
	    {
	    }

		#region Methods

		/// <summary>
		/// Provide the image of the macro.
		/// </summary>
		/// <returns>The image of the macro</returns>
		protected override Bitmap InitImg()
		{
			return Img.PL_SQL_Update;
		}

		/// <summary>
		/// Test if the macro can applied on a given item.
		/// </summary>
		/// <param name="veItem">The selected item.</param>
		/// <returns><c>True</c> if the item is supported, <c>false</c> otherwise.</returns>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Number reference items are excluded even when the base macro would accept them.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

        /// <summary>
        /// Returns the selected items.
        /// </summary>
        /// <param name="veitem">The selected  <see cref="Engine.API.Common.VEItemUI" />.</param>
        /// <returns>The collection of <see cref="Engine.API.Common.VEItemUI"/>.</returns>
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> result = new List<VEItemUI>();
			List<VEItemUI> veicomponents = new List<VEItemUI>();
			using (SqlConnection conn = GetNewConnection())
			{
				// A file is handled in two steps: its direct UPDATE components first, then the
				// UPDATEs nested under the remaining components.
				if (veitem.Type == VEItemType.PL_File)
				{
					veicomponents = this.GetFileComponents(conn, veitem);
					result.AddRange(veicomponents.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
					// Removed so the child walk below starts only from non-UPDATE components.
					veicomponents.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
					// Each walk descends at most 100 levels and keeps only UPDATE statements.
					veicomponents.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.PL_SQL_Update)));
				}
				else
				{
					result = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.PL_SQL_Update);
				}

				// Keeps the first item for each HierarchyId, since a statement can be reached from
				// more than one component.
				result = result.DistinctBy(X => X.HierarchyId).ToList();
		    }
            // Every result opens the source view of the selected item, not of its own parent.
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
			// Each result records itself as its own macro origin.
			result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
			return result;
		}

        /// <summary>
        /// Returns the selected items.
        /// </summary>
        /// <param name="veitems">The selected <see cref="VEItemUI" />.</param>
        /// <returns>The collection of <see cref="VEItemUI"/>.</returns>
		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new System.NotImplementedException();
		}

		#endregion
	}
}
