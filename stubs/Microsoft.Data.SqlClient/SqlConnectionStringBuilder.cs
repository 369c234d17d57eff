// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): the connection-string builder
// with SQL Server's keywords and synonyms.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// Each keyword and its synonyms are folded to one canonical name through the Synonyms table,
    /// so the typed properties and the indexer read and write the same entry. An entry that was
    /// never set reads as the value Default gives for it.
    /// </summary>
    public enum SqlAuthenticationMethod
    {
        NotSpecified, SqlPassword, ActiveDirectoryPassword, ActiveDirectoryIntegrated, ActiveDirectoryInteractive,
        ActiveDirectoryServicePrincipal, ActiveDirectoryDeviceCodeFlow, ActiveDirectoryManagedIdentity, ActiveDirectoryMSI, ActiveDirectoryDefault, ActiveDirectoryWorkloadIdentity
    }

    public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        /// <summary>
        /// A keyword the library accepts but this table lacks, such as Enlist or Load Balance
        /// Timeout, throws "Keyword not supported" here.
        /// </summary>
        private static readonly Dictionary<string, string> Synonyms = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "data source", "Data Source" }, { "server", "Data Source" }, { "address", "Data Source" }, { "addr", "Data Source" }, { "network address", "Data Source" },
            { "initial catalog", "Initial Catalog" }, { "database", "Initial Catalog" },
            { "user id", "User ID" }, { "uid", "User ID" }, { "user", "User ID" },
            { "password", "Password" }, { "pwd", "Password" },
            { "integrated security", "Integrated Security" }, { "trusted_connection", "Integrated Security" },
            { "connect timeout", "Connect Timeout" }, { "connection timeout", "Connect Timeout" }, { "timeout", "Connect Timeout" },
            { "command timeout", "Command Timeout" },
            { "trust server certificate", "Trust Server Certificate" }, { "trustservercertificate", "Trust Server Certificate" },
            { "encrypt", "Encrypt" },
            { "multipleactiveresultsets", "Multiple Active Result Sets" }, { "multiple active result sets", "Multiple Active Result Sets" },
            { "application name", "Application Name" }, { "app", "Application Name" },
            { "persist security info", "Persist Security Info" }, { "persistsecurityinfo", "Persist Security Info" },
            { "pooling", "Pooling" }, { "max pool size", "Max Pool Size" }, { "min pool size", "Min Pool Size" },
            { "attachdbfilename", "AttachDbFilename" }, { "extended properties", "AttachDbFilename" }, { "initial file name", "AttachDbFilename" },
            { "workstation id", "Workstation ID" }, { "wsid", "Workstation ID" },
            { "authentication", "Authentication" }, { "application intent", "Application Intent" }, { "applicationintent", "Application Intent" },
            { "multisubnetfailover", "Multi Subnet Failover" }, { "multi subnet failover", "Multi Subnet Failover" },
            { "packet size", "Packet Size" }, { "current language", "Current Language" }, { "language", "Current Language" },
            { "failover partner", "Failover Partner" }, { "connect retry count", "Connect Retry Count" }, { "connectretrycount", "Connect Retry Count" },
            { "connect retry interval", "Connect Retry Interval" }, { "connectretryinterval", "Connect Retry Interval" },
        };

        public SqlConnectionStringBuilder() { }

        public SqlConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        private static string Canonical(string keyword)
        {
            if (Synonyms.TryGetValue(keyword.Trim(), out var canonical)) return canonical;
            throw new ArgumentException($"Keyword not supported: '{keyword}'.");
        }

        public override object this[string keyword]
        {
            get
            {
                string k = Canonical(keyword);
                return base.TryGetValue(k, out var v) ? v : Default(k);
            }
            set
            {
                string k = Canonical(keyword);
                if (value == null) base.Remove(k);
                else base[k] = value;
            }
        }

        public override bool ContainsKey(string keyword) => Synonyms.TryGetValue(keyword, out var k) && base.ContainsKey(k);
        public override bool Remove(string keyword) => Synonyms.TryGetValue(keyword, out var k) && base.Remove(k);
        public override bool ShouldSerialize(string keyword) => ContainsKey(keyword);

        public override bool TryGetValue(string keyword, out object value)
        {
            if (!Synonyms.TryGetValue(keyword, out var k)) { value = null; return false; }
            if (base.TryGetValue(k, out value)) return true;
            value = Default(k);
            return true;
        }

        private static object Default(string k)
        {
            switch (k)
            {
                case "Connect Timeout": return 15;
                case "Command Timeout": return 30;
                case "Integrated Security": case "Trust Server Certificate": case "Multiple Active Result Sets": case "Persist Security Info": return false;
                case "Pooling": return true;
                case "Max Pool Size": return 100;
                case "Min Pool Size": return 0;
                default: return string.Empty;
            }
        }

        private string GetString(string k) => Convert.ToString(this[k], CultureInfo.InvariantCulture);
        private int GetInt(string k) => Convert.ToInt32(this[k], CultureInfo.InvariantCulture);
        private bool GetBool(string k)
        {
            var v = this[k];
            if (v is bool b) return b;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s.Equals("sspi", StringComparison.OrdinalIgnoreCase) || s.Equals("mandatory", StringComparison.OrdinalIgnoreCase) || s.Equals("strict", StringComparison.OrdinalIgnoreCase);
        }

        public string DataSource { get => GetString("Data Source"); set => this["Data Source"] = value; }
        public string InitialCatalog { get => GetString("Initial Catalog"); set => this["Initial Catalog"] = value; }
        public string UserID { get => GetString("User ID"); set => this["User ID"] = value; }
        public string Password { get => GetString("Password"); set => this["Password"] = value; }
        public bool IntegratedSecurity { get => GetBool("Integrated Security"); set => this["Integrated Security"] = value; }
        public int ConnectTimeout { get => GetInt("Connect Timeout"); set => this["Connect Timeout"] = value; }
        public int CommandTimeout { get => GetInt("Command Timeout"); set => this["Command Timeout"] = value; }
        public bool TrustServerCertificate { get => GetBool("Trust Server Certificate"); set => this["Trust Server Certificate"] = value; }
        public bool MultipleActiveResultSets { get => GetBool("Multiple Active Result Sets"); set => this["Multiple Active Result Sets"] = value; }
        public string ApplicationName { get => GetString("Application Name"); set => this["Application Name"] = value; }
        public bool PersistSecurityInfo { get => GetBool("Persist Security Info"); set => this["Persist Security Info"] = value; }
        public bool Pooling { get => GetBool("Pooling"); set => this["Pooling"] = value; }
        public int MaxPoolSize { get => GetInt("Max Pool Size"); set => this["Max Pool Size"] = value; }
        public int MinPoolSize { get => GetInt("Min Pool Size"); set => this["Min Pool Size"] = value; }
        public string AttachDBFilename { get => GetString("AttachDbFilename"); set => this["AttachDbFilename"] = value; }
        public string WorkstationID { get => GetString("Workstation ID"); set => this["Workstation ID"] = value; }
        public bool MultiSubnetFailover { get => GetBool("Multi Subnet Failover"); set => this["Multi Subnet Failover"] = value; }

        public SqlAuthenticationMethod Authentication
        {
            get
            {
                string s = GetString("Authentication").Replace(" ", "");
                // A value that does not parse reads as NotSpecified; the library rejects an
                // unknown Authentication value with an ArgumentException.
                return Enum.TryParse(s, true, out SqlAuthenticationMethod m) ? m : SqlAuthenticationMethod.NotSpecified;
            }
            set => this["Authentication"] = value.ToString();
        }
    }
}
