/*
 * A filter macro that lists every procedure under the analysed item and can keep only those whose
 * name contains a given text, matched either case-sensitively or case-insensitively.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetStoredProcByFilter : CommonMacroBase, VEIFilterMacro
    {

        private StoredProcFilterParameter _parameter = new StoredProcFilterParameter();

        public GetStoredProcByFilter()
            : base("Plsql_GetStoredProcFilter", VEMacroType.Description, new[] { VEItemType.PL_Procedure }, null)
        {
            Priority = 120;
            
            // SetParam registers the default parameter object; the field is then re-read from
            // Parameters so it refers to the object the base class holds.
            SetParam(_parameter);
            _parameter = (StoredProcFilterParameter)Parameters;
        }

        protected override Bitmap InitImg() => Talmerex.VisualExpert.Macros.Images.Img.ve_filter;

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on each run so that edits made to Parameters after construction are applied.
            _parameter = (StoredProcFilterParameter)Parameters;
            using var conn = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            var result = this.GetAllVEItemListByType(conn, veitem, VEItemType.PL_Procedure);

            // A null or empty filter returns all procedures unfiltered.
            if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                }
                else
                {
                    // Both sides are lower-cased with the current culture, so "Get" matches
                    // "PROC_GETDATA".
                    result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                }
            }

            return result;
        }
    }


    /// <summary>
    /// With no constructor, FilterObjectName starts as null; DefaultValue only informs designers,
    /// and the null case is handled by the IsNullOrEmpty check.
    /// </summary>
    [System.Serializable]
    public class StoredProcFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSPName")]
        [LocalizedDescription("FilterSPName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
