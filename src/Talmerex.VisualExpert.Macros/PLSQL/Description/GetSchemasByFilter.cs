/*
 * Filters the schemas found under a PL database item by an optional name fragment. The constructor
 * registers a SchemaFilterParameter with the base and keeps the reference read back through
 * Parameters. GetResultCore reads Parameters again on each run, opens a connection and loads every
 * Schema item for the input. It then drops names that do not contain the fragment, matching either
 * case-sensitively or after lowering both sides.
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
    public class GetSchemasByFilter: CommonMacroBase, VEIFilterMacro
    {
        private SchemaFilterParameter _parameter = new SchemaFilterParameter();
        public GetSchemasByFilter() : base("Plsql_GetSchemasByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.PL_Database }, null)
        {
            Priority = 120;
            base.SetParam(_parameter);
            _parameter = (SchemaFilterParameter)Parameters;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_filter;
        }
        
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read from Parameters at each run so the filter uses the object the base currently
            // holds.
            _parameter = (SchemaFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> result = this.GetAllVEItemListByType(conn, veitem, VEItemType.Schema);

                // A null or empty fragment keeps every schema. Example: with fragment "hr" and
                // MatchCaseObjName false, "HR_APP" is kept because both sides become lowercase.
                // With MatchCaseObjName true, "HR_APP" is removed because it does not contain the
                // exact text "hr".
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
        
    [Serializable]
    public class SchemaFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSchemaName")]
        [LocalizedDescription("FilterSchemaName")]
        public String FilterObjectName{ get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public Boolean MatchCaseObjName{ get; set; }
        
    }
}
