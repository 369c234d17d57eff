/*
 * Description macros that list PL/SQL functions. GetAllFunctions fetches function-outside and
 * procedure items in one query, then keeps only those whose display icon marks them as functions.
 * GetDBFunctions runs the same query from a Database or package-body item and rejects
 * numbered-reference items.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	public class GetAllFunctions : CommonMacroBase
	{
		public GetAllFunctions(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
		: base (Id, macroType, SupportedVEItems, Parameters)
	    {
	    }

        public GetAllFunctions()
            : base("Plsql_GetAllFunctions", VEMacroType.Description, new[] { VEItemType.PL_Function }, null)
		{
			this.Priority = 110;
			DefaultExecutionTypes.Add(VEItemType.PL_Function);
		}

		protected override Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{	
			using (var cnx = GetNewConnection())
			{
				CancelToken.ThrowIfCancellationRequested();
                var vres = this.GetAllVEItemListByType(cnx, veitem, new[] { VEItemType.PlsqlFunctionOutside, VEItemType.PL_Procedure });
                // The display icon decides which items survive, not the item type. A PL_Procedure
                // item whose icon is FunctionExtensionVePlSql is kept, and one with any other icon
                // is dropped. A PlsqlFunctionOutside-typed item is dropped unless its icon is one
                // of the two function icons.
                vres.RemoveAll(X => X.DisplayIcon != VEDisplayIconType.PlsqlFunctionOutside 
                    && X.DisplayIcon != VEDisplayIconType.FunctionExtensionVePlSql);

                return vres;
			}
		}
    }
    public class GetDBFunctions : GetAllFunctions
    {
        public GetDBFunctions()
            : base("Plsql_GetDBFunctions", VEMacroType.Description, new VEItemType[] { VEItemType.Database, VEItemType.PL_PackageBody }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // For Database and package-body items the result is true unless the item is a
            // NumberRefVEItemType, and the base check is skipped. All other types fall through to
            // the base.
            if (veItem.Type == VEItemType.Database || veItem.Type == VEItemType.PL_PackageBody)
            {
                return !(veItem is NumberRefVEItemType);
            }
            else
            {
                return base.CanSupportedVeItem(veItem);
            }
        }
    }
}
