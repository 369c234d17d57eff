using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Statistics, count and the hooks of VGOracleInformationEntityManager that this class's own Create, Update and Delete make unreachable.
    /// </summary>
    internal partial class VGOracleWorkFlowEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_WorkFlowProcess");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", TableName);
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareCreateCommand(VGWorkFlowProcessInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareUpdateCommand(VGWorkFlowProcessInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareDeleteCommand(VGWorkFlowProcessInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }
    }
}
