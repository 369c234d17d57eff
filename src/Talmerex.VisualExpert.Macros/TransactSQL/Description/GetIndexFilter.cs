/*
 * Filters the index items under a selected TS_Index item by name. GetResultCore opens a connection
 * and loads every VEDatabaseVisualIndex item for the input through GetAllVEItemListByType. It then
 * drops each item whose name lacks FilterIndexName, comparing with or without case according to
 * MatchCaseObjName. GetIndexFilterParameter holds those two settings; they are handed to the base
 * through SetParam and read back from Parameters.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetIndexFilter : CommonMacroBase, VEIFilterMacro
    {
        GetIndexFilterParameter _parameter = new GetIndexFilterParameter();

        public GetIndexFilter()
            : base("GetIndexFilter", VEMacroType.Description, new VEItemType[] { VEItemType.TS_Index }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (GetIndexFilterParameter)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read at each run so the filter uses the settings Parameters currently holds,
            // including edits made after construction.
            _parameter = (GetIndexFilterParameter)Parameters;
            using (SqlConnection c = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var result = this.GetAllVEItemListByType(c, veitem, VEItemType.VEDatabaseVisualIndex);
                // A null or empty filter skips both branches, so every loaded index is returned.
                if (!string.IsNullOrEmpty(_parameter.FilterIndexName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterIndexName));
                    }
                    else
                    {
                        // Both sides are lowered, so filter "cust" keeps "IX_Customer"; with
                        // MatchCaseObjName true, that same name would be removed.
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterIndexName.ToLower()));
                    }
                }

                return result;
            }
        }
    }

    /// <summary>
    /// An unset FilterIndexName is null and skips filtering just like an empty one; DefaultValue
    /// only describes the default for display.
    /// </summary>
    [Serializable]
    public class GetIndexFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterIndexName")]
        [LocalizedDescription("FilterIndexName")]
        public string FilterIndexName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
