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
    /// Statistics, count, read by id and the hooks of VGOracleInformationEntityManager that this class's own Create, Update and Delete make unreachable.
    /// </summary>
    internal partial class VGOracleWorkFlowProcessInstanceEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_WorkFlowProcessInstance");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_Id", TableName);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareCreateCommand(VGWorkFlowProcessInstanceInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareUpdateCommand(VGWorkFlowProcessInstanceInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareDeleteCommand(VGWorkFlowProcessInstanceInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }
    }
}
