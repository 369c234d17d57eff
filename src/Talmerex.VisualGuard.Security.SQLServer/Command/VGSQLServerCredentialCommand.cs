/*
 * Declares an abstract SQL Server command base whose item type is VGICredentialInformation and
 * which adds no members of its own.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.Common;
using Talmerex.VisualGuard.Security.Authentication;
using System.Data.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Command
{
    abstract class VGSQLServerCredentialCommand : VGSqlServerCommand<VGICredentialInformation>
    {
    }
}
