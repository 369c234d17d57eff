/*
 * Provides two package listings. GetAllPackages collects PL_Package items for a root-package node
 * through a shared type query. GetDBPackages reuses that same GetResultCore for database nodes but
 * narrows which database nodes qualify. The connection lives only for the one query.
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
    /// Get All packages contained in files and DB
    /// </summary>
    public class GetAllPackages : CommonMacroBase
    {
        /// <summary>
        /// This constructor lets a subclass register the same result logic under its own id and
        /// supported types, without the root-package defaults set below.
        /// </summary>
        public GetAllPackages(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllPackages()
        : base
        ("Plsql_GetAllPackages",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.RootPackage },
            null)
        {
            Priority = 108;
            this.DefaultExecutionTypes.Add(VEItemType.RootPackage);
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
            var result = this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Package);
            return result;
        }
    }
    public class GetDBPackages : GetAllPackages
    {
        public GetDBPackages()
        : base
        ("Plsql_GetDBPackages",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Database },
            null)
        {
            Priority = 108;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.PL_Database)
            {
                // A database node qualifies only when it is not a numbered reference item; any
                // other type falls back to the base check.
                return !(veItem is NumberRefVEItemType);
            }
            return base.CanSupportedVeItem(veItem);
        }
    }
}
