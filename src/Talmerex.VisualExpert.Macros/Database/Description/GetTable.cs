/*
 * Lists the tables and views among the parents of a chosen item. GetAllParents loads every parent
 * over a new connection, and IsTable and IsView pick out the ones to keep. Every kept item is
 * marked with the Mix_Name link type. The list overload throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Get all tables which define one column
	/// </summary>
	public class GetTable : CommonMacroBase
	{
	    public GetTable()
	        : base("DB_GetTable", VEMacroType.Description, new VEItemType[] { }, null)
	    {
	    }

		protected override Bitmap InitImg()
		{
			return Img.ve_Table;
		}

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Fonction which search table
        /// </summary>
        /// <param name="veitem">View item to get</param>
        /// <returns>List of all children of the view item</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resultItems = new List<VEItemUI>();

			using (SqlConnection con = GetNewConnection())
			{
				// Cancellation is checked once, before the parent lookup starts.
				CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> resultParents = this.GetAllParents(con, veitem);

				// Tables are added before views, so the result is grouped that way; a parent that
				// passes neither test is left out.
				var tablesItems = resultParents.FindAll(X => this.IsTable(X));
				resultItems.AddRange(tablesItems);

				var viewsItems = resultParents.FindAll(X => this.IsView(X));
				resultItems.AddRange(viewsItems);

				// The link type is set after both groups are in, so it covers tables and views
				// alike.
				resultItems.ForEach(X => X.LinkType = LinkInfo.Mix_Name);
			}
			return resultItems;
        }
        /// <summary>
        /// Not implemented yet
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new NotImplementedException();
        }
    }
}
