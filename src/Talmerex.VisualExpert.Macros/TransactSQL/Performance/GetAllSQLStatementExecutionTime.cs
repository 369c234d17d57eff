/*
 * Registers the Transact-SQL execution-time performance macro. It passes its own key, the
 * Performance type and TS_Procedure as the only item type to the shared base class, and forwards
 * GetResult to it unchanged.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Global.Performance;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Performance;

public class GetAllSQLStatementExecutionTime : Global.Performance.GetAllSQLStatementExecutionTime
{
    public GetAllSQLStatementExecutionTime() : base("TS_GetAllSQLStatementExecutionTime",
        VEMacroType.Performance, new VEItemType[] { VEItemType.TS_Procedure }, null)
    { }

    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        return base.GetResult(veitem);
    }
}
