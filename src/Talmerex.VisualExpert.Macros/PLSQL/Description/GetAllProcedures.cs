/*
 * Lists procedures and functions together. GetAllProcedures queries both PL_Procedure and
 * PL_Function items for a root stored-procedure node, and GetDBProcedures inherits that query for
 * package and database nodes that are not numbered reference items.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Get All Procedures contained in packages, functions 
    /// and DB
    /// </summary>
    public class GetAllProcedures : CommonMacroBase
    {
        /// <summary>
        /// GetDBProcedures chains to this constructor so it can supply its own id and supported
        /// types while keeping this GetResultCore.
        /// </summary>
        public GetAllProcedures(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllProcedures()
        : base
        ("Plsql_GetAllProcedures",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.RootStoredProcedure },
            null)
        {
            Priority = 109;
            this.DefaultExecutionTypes.Add(VEItemType.RootStoredProcedure);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();
            CancelToken.ThrowIfCancellationRequested();
            // Passing both types in one call returns functions alongside procedures in a single
            // list.
            var result = this.GetAllVEItemListByType(connection, veitem, new[] { VEItemType.PL_Procedure, VEItemType.PL_Function });
            return result;
        }

    }

    public class GetDBProcedures : GetAllProcedures
    {
        public GetDBProcedures()
        : base
        ("Plsql_GetDBProcedures",
         VEMacroType.Description,
            new VEItemType[] 
            {
                VEItemType.PL_Package,
                VEItemType.PL_Database
            },
            null)
        {
            Priority = 109;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Package and database nodes qualify only when they are not numbered reference items.
            // For example, a numbered PL_Package reference returns false while a plain PL_Package
            // node returns true. Other types fall back to the base check.
            if(veItem.Type == VEItemType.PL_Database || veItem.Type == VEItemType.PL_Package)
            {
                return !(veItem is NumberRefVEItemType);
            }
            return base.CanSupportedVeItem(veItem);
        }
    }
}
