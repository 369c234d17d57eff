/*
 * Declares an empty SQL Server class that implements VGIWebPortalEntityManager.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Entity;

namespace Talmerex.VisualGuard.Security.SQLServer.Common
{
    class VGSSQLServerWebPortalManager : VGIWebPortalEntityManager
    {
    }
}
