using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public partial class VEMacroHelper
    {
        // The overloads of ExecuteQuery all end in optional parameters and a params array, so a call that passes
        // only the query, only parameters, or only the attribute types matches several or none of them; these forms take it.
        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, false, false, null);
        }

        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, params SqlParameter[] sqlParams)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, false, false, null, sqlParams);
        }

        public static List<VEItemUI> ExecuteQuery(VEExecuteQueryContext executeQueryContext, SqlConnection connection, string query, CancellationToken cancel, VEAttributeType[] attributeTypes)
        {
            return ExecuteQuery(executeQueryContext, connection, query, cancel, false, false, false, false, attributeTypes);
        }
    }
}
