/*
 * Each query opens its own command on the manager's shared connection and reads one COUNT scalar.
 * The Guid overload of Exists and the string overload of Get convert ids between text and Guid
 * form and hand off to the other overload, so both forms follow one path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.ADFS;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Count, existence and lookup by text id of ADFS servers (members of VGIEntityManager).
    /// </summary>
    internal partial class VGSqlServerAdfsEntityManager
    {
        public int Count()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_AdfsServer]";
                // COUNT always yields one row, so an empty table returns 0, not null.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_AdfsServer] WHERE [Id] = @Id";
                cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 256, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            // Guid.ToString gives the same text Create writes into the Id column, so the lookup
            // matches.
            return this.Exists(id.ToString());
        }

        public VGAdfsServerInformation Get(string itemId)
        {
            // Text that is not a Guid throws FormatException here; an unknown valid Guid reaches
            // Get(Guid), which throws VGItemNotFoundException.
            return this.Get(new Guid(itemId));
        }
    }
}
