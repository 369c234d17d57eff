/*
 * Declares SqlDataInformationHelper, an internal class without any members.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils
{
    class SqlDataInformationHelper
    {
    }
}
