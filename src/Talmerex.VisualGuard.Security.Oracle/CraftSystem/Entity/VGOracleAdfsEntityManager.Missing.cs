/*
 * Counts ADFS server rows in vg_AdfsServer and checks or looks them up by id. Each method opens
 * its own command on the shared Connection and disposes it once its single query returns. The
 * overloads delegate in opposite directions: Exists turns a Guid into text, while Get parses text
 * into a Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.ADFS;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Count, existence and lookup by text id of ADFS servers (members of VGIEntityManager).
    /// </summary>
    internal partial class VGOracleAdfsEntityManager
    {
        public int Count()
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("SELECT COUNT(\"Id\") FROM {0}", GetTableName("vg_AdfsServer"));
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The id is compared as text, so a stored Id matches only when it is written
                // exactly as the caller passes it.
                cmd.CommandText = string.Format("SELECT COUNT(\"Id\") FROM {0} WHERE \"Id\" = :p_Id", GetTableName("vg_AdfsServer"));
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            // Guid.ToString gives the lowercase, hyphenated 36-character form, so rows must store
            // their Id in that form for this overload to find them.
            return this.Exists(id.ToString());
        }

        public VGAdfsServerInformation Get(string itemId)
        {
            // new Guid throws on null or malformed text before any query runs.
            return this.Get(new Guid(itemId));
        }
    }
}
