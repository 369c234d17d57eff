/*
 * Lists the sequences reachable from a PL_Sequence item, optionally narrowed by a name fragment.
 * The constructor hands a SequenceFilterParameter to the base and keeps the reference that
 * Parameters returns. GetResultCore re-reads Parameters and checks for cancellation before any
 * query. It then loads every PL_Sequence item for the input through GetAllVEItemListByType and
 * removes entries whose name lacks the fragment.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetSequencesByFilter: CommonMacroBase, VEIFilterMacro
    {
        private SequenceFilterParameter _parameter = new SequenceFilterParameter();
        public GetSequencesByFilter() : base("Plsql_GetSequencesByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.PL_Sequence }, null)
        {
            Priority = 120;
            base.SetParam(_parameter);
            _parameter = (SequenceFilterParameter)Parameters;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_filter;
        }
        
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (SequenceFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> result = this.GetAllVEItemListByType(conn, veitem, VEItemType.PL_Sequence);

                // Skipped when the fragment is null or empty, so all sequences are returned.
                // Without MatchCaseObjName, both name and fragment are lowercased, so "seq" keeps
                // "ORDER_SEQ". With MatchCaseObjName set, only names holding the exact text "seq"
                // remain.
                if (!String.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }
                return result;
            }
        }
    }
        
    /// <summary>
    /// Settings edited for this macro; the DefaultValue attributes describe an empty fragment and
    /// case-insensitive matching.
    /// </summary>
    [Serializable]
    public class SequenceFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSequenceName")]
        [LocalizedDescription("FilterSequenceName")]
        public String FilterObjectName{ get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public Boolean MatchCaseObjName{ get; set; }
        
    }
}
