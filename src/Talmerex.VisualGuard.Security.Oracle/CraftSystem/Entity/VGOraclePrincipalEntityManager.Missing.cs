using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Hooks of VGOracleInformationEntityManager that this class's own Create, Update and Delete make unreachable.
    /// </summary>
    internal partial class VGOraclePrincipalEntityManager
    {
        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareCreateCommand(VGIPrincipalInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareUpdateCommand(VGIPrincipalInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete of this class build their own commands (as in the SQL Server repository), so this hook is never reached.</summary>
        protected override void PrepareDeleteCommand(VGIPrincipalInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }
    }
}
