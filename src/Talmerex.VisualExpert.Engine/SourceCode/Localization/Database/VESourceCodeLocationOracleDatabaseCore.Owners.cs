/*
 * Lists the Oracle schemas the connected user can see by reading ALL_USERS. The connection and
 * command come from the subclass through GetConnection and GetCommand, and both are opened and
 * disposed within the call.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    public abstract partial class VESourceCodeLocationOracleDatabaseCore<T, Y>
    {
        /// <summary>
        /// The schemas (users) the connected user can see, in name order.
        /// </summary>
        public override List<string> GetAllOwners()
        {
            List<string> owners = new List<string>();

            using (T connection = GetConnection())
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = "SELECT USERNAME FROM ALL_USERS ORDER BY USERNAME";
                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read()) owners.Add(dr.GetString(0));
                    }
                }
            }

            // Distinct keeps the first occurrence of each name, so the ORDER BY USERNAME order
            // from the query is kept.
            return owners.Distinct().ToList();
        }
    }
}
