/*
 * Lists table-like items. GetAllTables asks the shared type query for every type AllTableTypes
 * returns, starting from a PL file node. GetDBTables reuses that query for database and dataset
 * nodes that are not numbered reference items.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllTables : CommonMacroBase
    {
        /// <summary>
        /// GetDBTables chains to this constructor to register its own id and types while keeping
        /// this query.
        /// </summary>
        public GetAllTables(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllTables()
        : base
        ("Plsql_GetAllTables",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_File },
            null)
        {
            Priority = 106;
            this.DefaultExecutionTypes.Add(VEItemType.PL_File);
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
            // The sequence from AllTableTypes is copied to an array so that all the table types go
            // to the helper in one call.
            var result =  this.GetAllVEItemListByType(connection, veitem,  this.AllTableTypes().ToArray());
            return result;
        }

    }
    public class GetDBTables : GetAllTables
    {
        public GetDBTables()
        : base
        ("Plsql_GetDBTables",
         VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Database, VEItemType.PLSQL_DATASET },
            null)
        {
            Priority = 106;
            // Only the dataset type runs by default here; database nodes are supported but are not
            // added to the default list.
            this.DefaultExecutionTypes.Add(VEItemType.PLSQL_DATASET);
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.PL_Database || veItem.Type == VEItemType.PLSQL_DATASET)
            {
                return !(veItem is NumberRefVEItemType);
            }
            return base.CanSupportedVeItem(veItem);
        }
    }
}
