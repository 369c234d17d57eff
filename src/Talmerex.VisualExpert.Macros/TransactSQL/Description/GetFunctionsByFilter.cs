/*
 * Lists user functions under a selected T-SQL item and narrows them by name. It fetches every
 * TS_Function item and drops those whose hierarchy ID lies under the system-object root. It then
 * applies the substring filter from a FunctionFilterParameter, which the constructor hands to the
 * base and reads back through Parameters. Unlike GetFilesByFilter, it does no source-text search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Concurrent;
using Microsoft.Data.SqlClient;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetFunctionsByFilter : VETSQLMacroBase, VEIFilterMacro
    {
        FunctionFilterParameter _parameter = new FunctionFilterParameter();

        public GetFunctionsByFilter() : base("TS_GetFunctionsByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.TS_Function }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (FunctionFilterParameter)Parameters;
        }

        override protected Bitmap InitImg() { return Img.ve_filter; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-reading the options makes each run use the object currently held in Parameters.
            _parameter = (FunctionFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> temp = this.GetAllVEItemListByType(conn, veitem, VEItemType.TS_Function);
                // exclude functions that are part of the TSQL built-in functions.
                VEItemUI TSQLSytemObjectRoot = this.GetTSQLSytemObjectRoot(conn);
                // When no system-object root is found, every function is kept.
                if (TSQLSytemObjectRoot != null)
                {
                    // Descent is tested on hierarchy IDs, so a function at any depth beneath the
                    // system root is excluded. The kept functions stay in the order they were
                    // fetched.
                    temp.ForEach(X =>
                    {
                        if (!X.GetSqlHierarchyId().IsDescendantOf(TSQLSytemObjectRoot.GetSqlHierarchyId()))
                        {
                            result.Add(X);
                        }
                    });
                }
                else
                {
                    result.AddRange(temp);
                }

                if (string.IsNullOrEmpty(_parameter.FilterObjectName) == false)
                {
                    if (_parameter.MatchCaseObjName == true)
                    {
                        // Example: filter "calc" keeps "CalcTax" only when MatchCaseObjName is
                        // off, since both names are then lowercased before the substring test. An
                        // empty or null filter keeps every function.
                        result.RemoveAll(new Predicate<VEItemUI>(X => X.Name.Contains(_parameter.FilterObjectName) == false));
                    }
                    else
                    {
                        result.RemoveAll(new Predicate<VEItemUI>(X => X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()) == false));
                    }
                }

                return result;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
