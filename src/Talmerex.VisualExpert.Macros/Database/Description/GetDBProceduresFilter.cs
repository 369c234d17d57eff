/*
 * Lists the procedure items beneath a database item and keeps those whose name contains a filter
 * text. The constructor registers an empty DBProcedureFilterParameter and then reads the object
 * back from Parameters. GetResultCore casts Parameters again on every run, so values set through
 * that property after construction are the ones used. It opens a connection, fetches PackageProc
 * descendants of the item, and removes every item whose Name lacks the filter text. A null or
 * empty filter returns every fetched procedure.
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
    /// Get DB Procedures with Filter
    /// </summary>
    public class GetDBProceduresFilter : CommonMacroBase, VEIFilterMacro
    {
        private DBProcedureFilterParameter _parameter = new DBProcedureFilterParameter();

        public GetDBProceduresFilter() : base("DB_GetDBProceduresFilter", VEMacroType.Description, new VEItemType[] { VEItemType.DbBase }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            // Points the field at whatever SetParam stored rather than the local instance, so the
            // field and Parameters refer to the same object; the cast throws if Parameters holds
            // another type.
            _parameter = (DBProcedureFilterParameter)Parameters;
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read at each run so edits made through Parameters after construction take effect.
            _parameter = (DBProcedureFilterParameter)Parameters;

            using var connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            // Only PackageProc items are fetched; other child kinds never reach the name filter.
            var Result = this.GetAllChildren(connection, veitem, 100, VEItemType.PackageProc);

            if (!String.IsNullOrEmpty(_parameter.FilterObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    Result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                }
                else
                {
                    // The lowercase comparison uses the current culture on both sides, so a filter
                    // of "ORD" keeps "Order_Insert".
                    Result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                }
            }

            return Result;
        }
    }

    [Serializable]
    public class DBProcedureFilterParameter
    {
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterSPName")]
        [LocalizedDescription("FilterSPName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
