/*
 * Two description macros that list database-link items. GetAllDatabaseLinks is bound to the
 * database-link root node and queries items of type PL_DatabaseLink. GetDBDatabaseLinks reuses
 * that query but is bound to Database items and rejects numbered-reference items. The
 * four-argument constructors let a subclass pass its own ID, macro type and supported item types
 * to the base.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllDatabaseLinks : CommonMacroBase
    {
        public GetAllDatabaseLinks(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
        : base (Id, macroType, SupportedVEItems, Parameters)
	    {
	    }

        public GetAllDatabaseLinks()
            : base("PL_GetAllDatabaseLinks", VEMacroType.Description, new[] { VEItemType.PLRootDatabaseLink }, null)
        {
            this.Priority = 115;
            // Only the root type is added to the default execution types. The subclass constructor
            // adds nothing, so Database is never a default type here.
            DefaultExecutionTypes.Add(VEItemType.PLRootDatabaseLink);
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        /// <summary>
        /// Defers unchanged to the base check, which GetDBDatabaseLinks refines for Database items.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var cnx = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The query asks for PL_DatabaseLink, not the root type the macro is registered
                // on, so the result holds the individual links.
                var vres = this.GetAllVEItemListByType(cnx, veitem, VEItemType.PL_DatabaseLink);
                return vres;
            }
        }
    }

    public class GetDBDatabaseLinks : GetAllDatabaseLinks
    {
        public GetDBDatabaseLinks(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
        : base(Id, macroType, SupportedVEItems, Parameters)
	    {
	    }

        public GetDBDatabaseLinks()
            : base("PL_GetDBDatabaseLinks", VEMacroType.Description, new[] { VEItemType.Database }, null)
        {
            this.Priority = 115;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.Database)
            {
                // A Database item that is a NumberRefVEItemType is rejected without consulting the
                // base check. Any other Database item is accepted outright.
                return !(veItem is NumberRefVEItemType);
            }
            else
            {
                return base.CanSupportedVeItem(veItem);
            }
        }
    }
}
