/*
 * Lists the functions found under a PL function item and keeps those whose name contains the
 * FilterObjectName of a FunctionFilterParameter. It follows the pattern of the other filter
 * macros: a parameter object is registered through SetParam, read back from Parameters on each
 * run, and applied as a name filter to the lookup result.
 */
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL.Description;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetFunctionsByFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Replaced in the constructor and on every run by the object held in Parameters.
        /// </summary>
        private FunctionFilterParameter _parameter = new FunctionFilterParameter();

        public GetFunctionsByFilter()
            : base("Plsql_GetFunctionsByFilter", VEMacroType.CrossReferences, new[] { VEItemType.PL_Function }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // SetParam runs first, and the field is then reset to whatever object Parameters holds
            // afterwards.
            _parameter = (FunctionFilterParameter)Parameters;
        }

        #region Overrides of CommonMacroBase

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (FunctionFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var result = this.GetAllVEItemListByType(conn, veitem, VEItemType.PL_Function);
                // A null or empty filter keeps every function the lookup returned.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // Ordinal containment: the filter "Calc" keeps "CalcTotal" but drops
                        // "calc_total".
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased, so "calc" keeps "CALC_TOTAL" and "CalcTotal"
                        // alike.
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }
                return result;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
