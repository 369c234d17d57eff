/*
 * Lists the result codes used for SQL Server commands, with 0 for success and -1 for a SQL error.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.Common
{
    enum CommandReturnCode : int
    {
        Success = 0,
        IdAlreadyExists = 1,
        DataModified = 2,
        DataDeleted = 3,
        SqlError = -1
    }
}
