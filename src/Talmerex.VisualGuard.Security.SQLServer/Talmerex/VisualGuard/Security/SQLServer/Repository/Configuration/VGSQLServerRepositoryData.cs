/*
 * Holds the XML-serialized settings of a SQL Server repository and caches two values derived from
 * its connection string: a display text built from the server and database names, and a copy of
 * the string with the stored credentials decrypted, used for opening connections. Assigning
 * ConnectionString clears the display cache. When the new value is non-empty, it also recomputes
 * the decrypted copy. Encrypt rewrites the string with encrypted credentials through that same
 * setter. The two Clone methods copy the base settings and the decrypted cache into another
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Database.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration
{
    /// <summary>
    /// Provides the configuration for a SQL Server VGRepository.
    /// </summary>
    [XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security"), EditorBrowsable(EditorBrowsableState.Never)]
    [DefaultProperty("ConnectionString")]
    public class VGSQLServerRepositoryData : VGDatabaseRepositoryData
    {
        /// <summary>
        /// Cached display text; null means not yet computed, and the ConnectionString setter resets
        /// it to null so the next DisplayInformation read rebuilds it.
        /// </summary>
        internal string displayInfo;
        /// <summary>
        /// Cached connection string with credentials decrypted; it is filled by the
        /// ConnectionString setter, by GetUncryptedConnectionString on first use, or by copying in
        /// Clone.
        /// </summary>
        internal string uncryptedConnection;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public VGSQLServerRepositoryData()
            : this(string.Empty, VGAuthenticationMode.None | VGAuthenticationMode.VisualGuard | VGAuthenticationMode.Windows,
                   false, Guid.Empty, string.Empty)
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        public VGSQLServerRepositoryData(string name, VGAuthenticationMode supportedAuthenticationModes,
                                         bool anonymousSessionSupported, Guid applicationId, String connectionString)
            :
                base(name, supportedAuthenticationModes, anonymousSessionSupported, applicationId, connectionString)
        {
        }

        /// <summary>
        /// Gets or sets type name.
        /// </summary>
        /// <value>The type name.</value>
        [XmlIgnore, Browsable(false)]
        public override String TypeName
        {
            // Returns a fixed type name string whatever has been assigned; XmlIgnore keeps it out
            // of the serialized repository element.
            get
            {
                return "Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.Database.SQLServer.SQLServerRepositoryNode";
            }

            // Assignments are discarded, so readers always get the getter's constant.
            set
            {
            }
        }

        /// <summary>
        /// Gets the name of the repository connection type.
        /// </summary>
        /// <value>The name of the repository connection type.</value>
        [Browsable(false)]
        public override String RepositoryConnectionTypeName
        {
            get
            {
                // The assembly-qualified name includes the assembly, so Type.GetType on this
                // string can resolve the connection class from outside this assembly.
                return typeof(VGSQLServerRepositoryConnection).AssemblyQualifiedName;
            }
        }

        /// <summary>
        /// Gets display information.
        /// </summary>
        /// <value>The display information.</value>
        [XmlIgnore]
        [Browsable(false)]
        public override string DisplayInformation
        {
            get
            {
                // Computed lazily on the first read after construction or after ConnectionString
                // changes.
                if (displayInfo == null)
                {
                    // The raw connection string is parsed as is, without decryption; the server
                    // and database names taken from it fill the localized text, the server first
                    // and the database second.
                    IDictionary dictionaryConnection = VGDatabaseHelper.ParseConnectionString(ConnectionString);
                    displayInfo = SR.DisplayInformation(VGDatabaseHelper.GetServerName(dictionaryConnection),
                                                                   VGDatabaseHelper.GetDatabaseName(dictionaryConnection));
                }
                return displayInfo;
            }
        }

        /// <summary>
        /// Gets or sets the connection string used to connect to the database containing the Visual Guard repository.
        /// </summary>
        /// <value></value>
        [XmlAttribute(AttributeName = "connectionString"), Description("The connection string used to connect to the database containing the Visual Guard repository")]
        public override string ConnectionString
        {
            get
            {
                return base.ConnectionString;
            }

            set
            {
                // Cleared before the new value is stored, so the next DisplayInformation read
                // rebuilds from the new string.
                displayInfo = null;
                // Stored first, because Uncrypt builds its result from the ConnectionString
                // property, which must already hold the new value.
                base.ConnectionString = value;
                // Decryption is only attempted for a non-empty value.
                if (value != null && value.Length > 0)
                {
                    uncryptedConnection = Uncrypt(value);
                }
            }
        }

        /// <summary>
        /// Uncrypt the connection string.
        /// </summary>
        /// <returns>Uncrypted connection string.</returns>
        internal String Uncrypt(string value)
        {
            // Parses the current ConnectionString, decrypts its stored values through
            // ParseAndUncryptConnectionString, then rebuilds a connection string from the
            // resulting dictionary.
            return VGDatabaseHelper.BuildConnectionString(VGDatabaseHelper.ParseAndUncryptConnectionString(ConnectionString));
        }

        internal String GetUncryptedConnectionString()
        {
            // Computed on the first request when neither the setter nor Clone has filled the
            // cache; later calls return the cached string.
            if (uncryptedConnection == null)
                uncryptedConnection = Uncrypt(ConnectionString);
            return uncryptedConnection;
        }

        /// <summary>
        /// Clone the current instance.
        /// </summary>
        /// <param name="repositoryData">The clone.</param>
        /// <returns>A new instance of <see cref="VGSQLServerRepositoryData.Clone(VGSQLServerRepositoryData)" />; this instance is graph copied.</returns>
        public Talmerex.VisualGuard.Security.Repository.Configuration.VGRepositoryData Clone(VGSQLServerRepositoryData repositoryData)
        {
            // Copies this instance's settings into the given target and returns that same target,
            // which must not be null; assigning ConnectionString below goes through the target's
            // setter, which clears its display cache and decrypts the string.
            repositoryData.Name = Name;
            repositoryData.SupportedAuthenticationModes = SupportedAuthenticationModes;
            repositoryData.IsAnonymousSessionSupported = IsAnonymousSessionSupported;
            repositoryData.ApplicationId = ApplicationId;
            repositoryData.ConnectionString = ConnectionString;
            repositoryData.IncludeWindowsGroups = IncludeWindowsGroups;
            // Runs after ConnectionString, so the source's cached decrypted string replaces the
            // one the target's setter just computed.
            repositoryData.uncryptedConnection = uncryptedConnection;
            repositoryData.CacheDuration = CacheDuration;
            repositoryData.WebPortal = WebPortal;
            repositoryData.OfflineStore = OfflineStore;
            repositoryData.IsPerformanceTracingEnabled = IsPerformanceTracingEnabled;
            return repositoryData;
        }

        /// <summary>
        /// Clones the data.
        /// </summary>
        /// <returns>The cloned instance.</returns>
        public override VGRepositoryData Clone()
        {
            // The five constructor arguments are assigned again by the Clone call below, which
            // then copies the remaining settings.
            VGSQLServerRepositoryData repositoryData = new VGSQLServerRepositoryData(Name, SupportedAuthenticationModes,
                                                                                     IsAnonymousSessionSupported,
                                                                                     ApplicationId, ConnectionString);
            Clone(repositoryData);
            return repositoryData;
        }

        /// <summary>
        /// Adds the Database flag to whatever modes the base class allows.
        /// </summary>
        public override VGAuthenticationMode AllowedAuthenticationModes => base.AllowedAuthenticationModes | VGAuthenticationMode.Database;
        public override void Encrypt()
        {
            // Parses the connection string, reads the login and password, and writes their
            // encrypted forms back before the string is rebuilt.
            IDictionary dictionaryConnection = VGDatabaseHelper.ParseConnectionString(ConnectionString);
            String login, pwd;
            VGDatabaseHelper.GetCredentials(dictionaryConnection, out login, out pwd);
            VGDatabaseHelper.ChangeCredentials(dictionaryConnection,
                                               VGDatabaseHelper.EncryptValue(login),
                                               VGDatabaseHelper.EncryptValue(pwd),
                                               false);
            // Assigning through the property resets the display cache and re-derives
            // uncryptedConnection from the new string.
            ConnectionString = VGDatabaseHelper.BuildConnectionString(dictionaryConnection);
        }
    }
}
