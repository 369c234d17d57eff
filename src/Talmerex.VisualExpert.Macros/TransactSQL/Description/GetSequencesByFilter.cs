/*
 * Lists the TS_Sequence items below a sequence root and can narrow them by a name substring.
 * GetResultCore reloads the filter settings from Parameters on each run and queries all sequences
 * of the item over a fresh connection. It then removes those whose name lacks the filter text,
 * matching case or ignoring it.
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
    public class GetSequencesByFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Replaced in the constructor and again at each run by the object held in Parameters.
        /// </summary>
        private SequenceFilterParameter _parameter = new SequenceFilterParameter();

        public GetSequencesByFilter()
            : base("TS_GetSequencesByFilter",
                   VEMacroType.Description,
                   new VEItemType[] { VEItemType.TSRootSequence }, null)
        {
            // Priority 120, the same value the stored procedure and synonym filters use.
            this.Priority = 120;
            this.SetParam(_parameter);
            _parameter = (SequenceFilterParameter)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (SequenceFilterParameter)Parameters;

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> result = IVEMacroBaseExt.GetAllVEItemListByType(this, conn, veitem, VEItemType.TS_Sequence);

                // A null or empty filter keeps every sequence; FilterObjectName has no
                // initializer, so it starts as null.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // string.Contains with a string argument compares ordinally, so "OrderSEQ"
                        // does not match the filter "seq" here.
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowered first, so "OrderSEQ" matches "seq" when case is
                        // ignored.
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                return result;
            }
        }
    }

    [Serializable()]
    public class SequenceFilterParameter
    {
        /// <summary>
        /// DefaultValue only informs designers and serializers; it does not assign the property.
        /// </summary>
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterSequenceName")]
        [LocalizedDescription("FilterSequenceName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
