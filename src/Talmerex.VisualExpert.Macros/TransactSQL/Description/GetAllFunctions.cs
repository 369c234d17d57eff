/*
 * Lists the function items for a selected item by fetching every TS_Function item and dropping
 * those that sit under the T-SQL system object root in the hierarchy. The parameterless
 * constructor gives the default registration, while the forwarding constructor lets GetDBFunctions
 * reuse the same result logic under its own id and types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllFunctions : VETSQLMacroBase
    {
        /// <summary>
        /// This constructor sets no Priority and adds no default execution types, so a subclass
        /// that uses it must set those itself.
        /// </summary>
        public GetAllFunctions(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllFunctions()
            : base("TS_GetAllFunctions", VEMacroType.Description, [VEItemType.TS_FunctionCall], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.TS_FunctionCall);
        }



        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        /// <summary>
        /// To check whether the macro can be supported on VeItem or not.  
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns>true (or) false</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Delegates unchanged to the base check; GetDBFunctions overrides it again.
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlConnection = GetNewConnection())
            {
                List<VEItemUI> resultCollection = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();
                // The query asks for TS_Function items even though the macro registers
                // TS_FunctionCall as its supported type.
                List<VEItemUI> functions = this.GetAllVEItemListByType(sqlConnection, veitem, [VEItemType.TS_Function]);
                VEItemUI iSytemRoot = this.GetTSQLSytemObjectRoot(sqlConnection);
                // When no system root is found, every function is returned.
                if (iSytemRoot != null)
                {
                    foreach (VEItemUI item in functions)
                    {
                        // IsDescendantOf counts a node as its own descendant, so the root itself
                        // is dropped too. For example, with a root of /3/, an item at /3/5/ is
                        // dropped and one at /4/2/ is kept.
                        if (!item.GetSqlHierarchyId().IsDescendantOf(iSytemRoot.GetSqlHierarchyId()))
                            resultCollection.Add(item);
                    }
                }
                else
                {
                    resultCollection.AddRange(functions);
                }
                return resultCollection;
            }
        }
    }
}
