/*
 * Registers the shared statement-execution-time performance macro for PL/SQL under its own macro
 * id, with support limited to PL_File items. The result is whatever the inherited implementation
 * returns.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.Performance;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    public class GetAllSQLStatementExecutionTime : Talmerex.VisualExpert.Macros.Global.Performance.GetAllSQLStatementExecutionTime
    {
        public GetAllSQLStatementExecutionTime()
            : base("Plsql_GetAllSQLStatementExecutionTime", VEMacroType.Performance, new VEItemType[] { VEItemType.PL_File }, null)
        {
        }

        /// <summary>
        /// Only delegates. The PL/SQL variant adds no filtering or post-processing of the base
        /// result.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            return base.GetResult(veitem);
        }
    }
}
