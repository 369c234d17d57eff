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
	/// Macro to get all tables withalso link to a column
	/// </summary>
	public class GetTablesReferenced : CommonMacroBase
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetTablesReferenced() : base("DB_GetTablesReferenced", VEMacroType.Description, new[] { VEItemType.CATEGORY_TABLE_ITEM }, null)
		{
			Priority = 130;
			// Marked as a limited macro.
			IsLimitedMacro = true;

			// Uses the same DBAllTablesParameter as GetTablesCreated.
			SetParam(new DBAllTablesParameter());
		}
		
		protected override Bitmap InitImg()
		{
			return Img.ve_Table;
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
