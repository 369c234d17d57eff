/*
 * Lists the cursors found under a package and keeps those whose name contains a fragment taken
 * from a CursorFilterParameter. The constructor hands a fresh parameter object to SetParam and
 * reads back whatever Parameters then holds. Each run reads Parameters again, so changes made to
 * it between runs take effect. The name filter is applied in memory after the lookup.
 */
using System;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using System.ComponentModel;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetCursorsByFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Replaced in the constructor and on every run by the object held in Parameters.
        /// </summary>
        private CursorFilterParameter _parameter = new CursorFilterParameter();

        public GetCursorsByFilter()
            : base("Plsql_GetCursorsByFilter", VEMacroType.CrossReferences, new[] { VEItemType.PL_Package }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (CursorFilterParameter)Parameters;
        }

        #region Overrides of CommonMacroBase

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (CursorFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var result = this.GetAllVEItemListByType(conn, veitem, VEItemType.Cursor);
                // A null or empty filter keeps every cursor the lookup returned.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // string.Contains compares ordinally here, so the filter "Cur" keeps
                        // "GetCursor" but drops "c_cursor".
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased, so the filter "cur" keeps "C_CURSOR" and
                        // "get_cursor" alike.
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

    /// <summary>
    /// Holds the filter options edited for this macro. The DefaultValue attributes do not set the
    /// properties, so FilterObjectName starts as null and MatchCaseObjName as false.
    /// </summary>
    [Serializable]
    public class CursorFilterParameter
    {

        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterCursorName")]
        [LocalizedDescription("FilterCursorName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
