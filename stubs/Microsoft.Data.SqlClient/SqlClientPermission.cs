// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlClientPermission, which
// the repository connection demands before it connects; code access security grants everything here.
using System.Security.Permissions;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlClientPermission
    {
        public SqlClientPermission(PermissionState state) { }

        /// <summary>Code access security is not enforced on .NET: the demand always passes.</summary>
        public void Demand() { }
    }
}
