/*
 * Lists the synonym items beneath a database synonym item and keeps those whose name contains a
 * filter text. The constructor registers an empty DBSynonymFilterParameter and reads back the
 * stored object, and GetResultCore casts Parameters again on each run. One fetch gathers both
 * plain alias synonyms and linked-server synonyms in parent order. The shared name filter then
 * removes items whose Name lacks FilterObjectName, matching case only when MatchCaseObjName is
 * set. A null or empty filter keeps every fetched item.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    /// <summary>
    /// Get DB Synonyms with Filter
    /// </summary>
    public class GetDBSynonymsFilter : CommonMacroBase, VEIFilterMacro
    {
        private DBSynonymFilterParameter _parameter = new DBSynonymFilterParameter();

        public GetDBSynonymsFilter() : base("DB_GetDBSynonymsFilter", VEMacroType.Description, new VEItemType[] { VEItemType.DB_Synonym }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (DBSynonymFilterParameter)Parameters;
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-cast on every call so a parameter object replaced or edited after construction is
            // honoured.
            _parameter = (DBSynonymFilterParameter)Parameters;

            using var connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            // Both synonym kinds come from one call in parent order, so they stay interleaved by
            // parent rather than grouped by kind.
            var Result = this.GetAllChildren(connection, veitem, 100, new VEItemType[] { VEItemType.SynonymAlias, VEItemType.LinkedServerSynonym }, VEItemOrderByStrategy.OrderByParent);

            if (!String.IsNullOrEmpty(_parameter.FilterObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    // String.Contains here is ordinal and case-sensitive: a filter of "Cust" keeps
                    // "dbo.Customer" but drops "dbo.customer".
                    Result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                }
                else
                {
                    Result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                }
            }

            return Result;
        }
    }

    [Serializable]
    public class DBSynonymFilterParameter
    {
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterSynonymName")]
        [LocalizedDescription("FilterSynonymName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
