/*
 * Lists the TS_Procedure items under a procedure root, optionally narrowed by a name substring.
 * GetResultCore reloads its settings from Parameters on each run and fetches all procedures of the
 * item on a new connection. It keeps only names containing FilterSPName, compared exactly or after
 * lowering both sides depending on MatchCaseObjName.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetStoredProcFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Swapped in the constructor and at every run for the object stored in Parameters, so the
        /// initializer value is never used for filtering.
        /// </summary>
        private GetStoredProcFilterParameter _parameter = new GetStoredProcFilterParameter();

        public GetStoredProcFilter()
            : base("TS_GetStoredProcFilter",
                   VEMacroType.Description,
                   new VEItemType[] { VEItemType.TSRootProcedure }, null)
        {
            this.Priority = 120;
            this.SetParam(_parameter);
            _parameter = (GetStoredProcFilterParameter)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (GetStoredProcFilterParameter)Parameters;

            using (SqlConnection conn = GetNewConnection())
            {
                // Checked once, before the only database query.
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> result = IVEMacroBaseExt.GetAllVEItemListByType(this, conn, veitem, VEItemType.TS_Procedure);

                // With a null or empty FilterSPName nothing is removed and every procedure is
                // returned.
                if (!string.IsNullOrEmpty(_parameter.FilterSPName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // Case-sensitive test: filter "Get" keeps "GetOrders" but removes
                        // "getorders".
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterSPName));
                    }
                    else
                    {
                        // With case ignored, filter "Get" keeps both "GetOrders" and "getorders".
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterSPName.ToLower()));
                    }
                }

                return result;
            }
        }
    }

    [Serializable()]
    public class GetStoredProcFilterParameter
    {

        /// <summary>
        /// The DefaultValue attribute does not initialize the property, which starts as null; the
        /// empty-check above treats null and empty alike.
        /// </summary>
        [LocalizedCategory("Object"),
         System.ComponentModel.DefaultValue(""),
         LocalizedDisplayName("FilterSPName"),
         LocalizedDescription("FilterSPName")]
        public string FilterSPName
        {
            get;
            set;
        }


        [LocalizedCategory("Object"),
         System.ComponentModel.DefaultValue(false),
         LocalizedDisplayName("MatchCaseObjName"),
         LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName
        {
            get;
            set;
        }
    }
}
