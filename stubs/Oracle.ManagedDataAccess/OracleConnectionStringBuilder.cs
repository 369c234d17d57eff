// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the connection string keys the
// code reads and writes.
using System;
using System.Data.Common;
using System.Globalization;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder() { }

        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        private string Get(params string[] keys)
        {
            foreach (string k in keys)
                if (TryGetValue(k, out object v) && v != null)
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
            return string.Empty;
        }

        private void Set(string key, string[] aliases, object value)
        {
            foreach (string a in aliases) Remove(a);
            this[key] = value;
        }

        public string UserID
        {
            get => Get("User Id", "UserId", "User", "Uid");
            set => Set("User Id", new[] { "UserId", "User", "Uid" }, value);
        }

        public string Password
        {
            get => Get("Password", "Pwd");
            set => Set("Password", new[] { "Pwd" }, value);
        }

        public string DataSource
        {
            get => Get("Data Source", "DataSource");
            set => Set("Data Source", new[] { "DataSource" }, value);
        }

        /// <summary>Seconds to wait for a connection; 15 when the string gives none.</summary>
        public int ConnectionTimeout
        {
            get
            {
                string v = Get("Connection Timeout", "Connect Timeout");
                return v.Length == 0 ? 15 : int.Parse(v, CultureInfo.InvariantCulture);
            }
            set => Set("Connection Timeout", new[] { "Connect Timeout" }, value);
        }
    }
}
