using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
	/// <summary>
	/// Macro get all table created in the analyze
	/// </summary>
	public class GetTablesCreated : CommonMacroBase
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetTablesCreated() : base("DB_GetTablesCreated", VEMacroType.Description, new[] { VEItemType.CATEGORY_TABLE_ITEM }, null)
		{
			// Priority decides this macro's place among the other macros.
			Priority = 125;
			// Uses the same DBAllTablesParameter as GetTablesReferenced.
			SetParam(new DBAllTablesParameter());
		}

		protected override Bitmap InitImg()
		{
			return Img.ve_tables_created;
		}

        /// <summary>
        /// Not implemented
        /// </summary>
		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems) 
		{
			throw new NotImplementedException();
		}
	}
}
