/*
 * Lists the TS_Synonym items under a synonym root and narrows them by an optional name fragment.
 * On each run GetResultCore reloads SynonymFilterParameter from Parameters and collects all
 * synonyms of the item over one connection. It removes any whose name does not contain
 * FilterObjectName, with case honoured or ignored as MatchCaseObjName says.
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
    public class GetSynonymsByFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Overwritten in the constructor and at each run by the Parameters object, which is what
        /// the filter reads.
        /// </summary>
        private SynonymFilterParameter _parameter = new SynonymFilterParameter();

        public GetSynonymsByFilter()
            : base("TS_GetSynonymsByFilter",
                   VEMacroType.Description,
                   new VEItemType[] { VEItemType.TSRootSynonym }, null)
        {
            this.Priority = 120;
            this.SetParam(_parameter);
            _parameter = (SynonymFilterParameter)Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (SynonymFilterParameter)Parameters;

            using (SqlConnection conn = GetNewConnection())
            {
                // The only cancellation point, just before the synonym query.
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> result = IVEMacroBaseExt.GetAllVEItemListByType(this, conn, veitem, VEItemType.TS_Synonym);

                // Filtering applies only when text was entered; null or empty returns every
                // synonym.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // An exact substring match: filter "Cust" keeps "dbo_Customer" and removes
                        // "dbo_customer".
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Lowering both sides makes "Cust" keep "dbo_customer" as well.
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                return result;
            }
        }
    }

    [Serializable()]
    public class SynonymFilterParameter
    {
        /// <summary>
        /// The label key is FilterSynonymName, while the property keeps the generic name
        /// FilterObjectName used by the sequence filter.
        /// </summary>
        [LocalizedCategory("Object"),
         System.ComponentModel.DefaultValue(""),
         LocalizedDisplayName("FilterSynonymName"),
         LocalizedDescription("FilterSynonymName")]
        public string FilterObjectName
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
