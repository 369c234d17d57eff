/*
 * Describes an Oracle-backed repository for XML configuration: it adds a schema attribute to the
 * base database settings, fixes the console node type name and the connection class to
 * VGOracleRepositoryConnection, and always adds database authentication to the allowed modes. Two
 * lazily built values depend on the connection string: a display text combining the server name
 * and schema, and a decrypted copy of the string that the connection class reads through
 * GetUncryptedConnectionString. Setting ConnectionString or Schema clears the display text, and a
 * non-empty ConnectionString recomputes the decrypted copy at once; Encrypt rewrites the user and
 * password and goes through that same setter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Database.Configuration;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.Oracle.Repository.Configuration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
#pragma warning disable RCS1044 // Identifier containing Data
    [DefaultProperty("ConnectionString")]
    public class VGOracleRepositoryData : VGDatabaseRepositoryData
#pragma warning restore RCS1044 // Identifier containing Data
    {
        /// <summary>
        /// Cached text for DisplayInformation; null means it must be rebuilt on the next read,
        /// which the Schema and ConnectionString setters force.
        /// </summary>
        private string displayInfo;
        private string schema = string.Empty;
        /// <summary>
        /// Decrypted form of ConnectionString, filled by the setter or on the first
        /// GetUncryptedConnectionString call, and copied unchanged by Clone.
        /// </summary>
        private string uncryptedConnection;

        public VGOracleRepositoryData()
            : this(string.Empty, string.Empty, VGAuthenticationMode.Windows | VGAuthenticationMode.Database, false, new System.Guid(), string.Empty)
        {
        }

        public VGOracleRepositoryData(string name, string schema, VGAuthenticationMode supportedAuthenticationModes,
            bool anonymousSessionSupported, System.Guid applicationId, string connectionString)
            : base(name, supportedAuthenticationModes,
             anonymousSessionSupported, applicationId, connectionString)
        {
            this.schema = schema;
        }

        [XmlIgnore]
        [Browsable(false)]
        public override string TypeName
        {
            get { return "Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.Database.Oracle.OracleRepositoryNode"; }
            // Assigned values are discarded, so the getter keeps returning the same fixed name.
            set
            {
            }
        }

        [Browsable(false)]
        public override string RepositoryConnectionTypeName
        {
            get
            {
                return typeof(VGOracleRepositoryConnection).AssemblyQualifiedName;
            }
        }

        [XmlAttribute("schema")]
        [Description("The name of the user that owns repository tables. This value is case sensitive")]
        public string Schema
        {
            get
            {
                // Null is reported as an empty string, so callers such as GetTableName can read
                // Length without their own null check.
                if (schema == null)
                {
                    return string.Empty;
                }

                return schema;
            }

            set
            {
                displayInfo = null;
                schema = value;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public override string DisplayInformation
        {
            get
            {
                // Built once from the server name found in the parsed connection string plus
                // Schema; later reads reuse it until a setter resets it to null.
                if (displayInfo == null)
                {
                    IDictionary connectionInfo = VGDatabaseHelper.ParseConnectionString(ConnectionString);
                    displayInfo = SR.DisplayInformation(VGDatabaseHelper.GetServerName(connectionInfo), Schema);
        }

        return displayInfo;
            }
        }

        [XmlAttribute("connectionString")]
        [Description("The connection string used to connect to the database containing the Visual Guard repository")]
        public override string ConnectionString
        {
            get
            {
                return base.ConnectionString;
            }

            set
            {
                displayInfo = null;
                base.ConnectionString = value;

                // A non-empty value is decrypted right away so GetUncryptedConnectionString can
                // return it without parsing the string again.
                if (value != null && value.Length > 0)
                {
                    uncryptedConnection = Uncrypt(value);
                }
            }
        }

        private string Uncrypt(string value)
        {
            // Parses the string with its values decrypted, then rebuilds a single connection
            // string from the resulting dictionary.
            return VGDatabaseHelper.BuildConnectionString(VGDatabaseHelper.ParseAndUncryptConnectionString(value));
        }

        internal string GetUncryptedConnectionString()
        {
            if (uncryptedConnection == null)
            {
                uncryptedConnection = Uncrypt(ConnectionString);
            }

            return uncryptedConnection;
        }

        public override VGRepositoryData Clone()
        {
            // The copy takes over the cached decrypted string instead of recomputing it;
            // displayInfo is not copied and is rebuilt on its first read.
            return new VGOracleRepositoryData(Name, Schema, SupportedAuthenticationModes,
                IsAnonymousSessionSupported, this.ApplicationId, this.ConnectionString)
            {
                CacheDuration = this.CacheDuration,
                IncludeWindowsGroups = IncludeWindowsGroups,
                uncryptedConnection = uncryptedConnection,
                WebPortal = this.WebPortal,
                OfflineStore = this.OfflineStore,
                IsPerformanceTracingEnabled = this.IsPerformanceTracingEnabled,
            };
        }

        public override VGAuthenticationMode AllowedAuthenticationModes
        {
            get
            {
                // Database authentication is added on top of whatever the base class allows,
                // whatever the configured modes are.
                return base.AllowedAuthenticationModes | VGAuthenticationMode.Database;
            }
        }

        public override void Encrypt()
        {
            IDictionary connectionInfo = VGDatabaseHelper.ParseConnectionString(ConnectionString);
            string user;
            string password;
            VGDatabaseHelper.GetCredentials(connectionInfo, out user, out password);
            // Only the user and password go through EncryptValue before being written back into
            // the parsed dictionary.
            VGDatabaseHelper.ChangeCredentials(connectionInfo, VGDatabaseHelper.EncryptValue(user), VGDatabaseHelper.EncryptValue(password), false);

            // Assigning through the setter rather than the base property clears displayInfo and
            // refreshes the decrypted copy from the new encrypted string.
            ConnectionString = VGDatabaseHelper.BuildConnectionString(connectionInfo);
        }
    }
}
