/*
 * Binds the shared SQL Server location base class to Microsoft.Data.SqlClient, giving it
 * connections, commands and connection-string builders that are all built from ConnectionString.
 * Construction takes a display name from the string and then runs Init, which also runs after
 * deserialization. Init adds the string's catalog to Databases and, once more than one database is
 * listed, clears the catalog so that ConnectionString names only the server. Most other members
 * parse ConnectionString again on each call rather than caching its parts.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [Serializable]
	[ProtoContract]
	public class VESourceCodeLocationSqlServerDatabase : VESourceCodeLocationSqlServerDatabaseCore<SqlConnection, SqlException>, IVEExecutionPlanProvider
	{
		/// <summary>
		/// For data source "srv" and catalog "Sales" the name is "srv-Sales"; with no catalog it is
		/// just "srv".
		/// </summary>
		public VESourceCodeLocationSqlServerDatabase(string connectionString) : base(connectionString)
		{
			var parameters = new SqlConnectionStringBuilder(connectionString);
			_name = parameters.DataSource;
			if (!string.IsNullOrEmpty(parameters.InitialCatalog)) _name = parameters.DataSource + "-" + parameters.InitialCatalog;

			Init();
		}

		/// <summary>
		/// The base restores state first, and then Init sets the comparer and performance status
		/// again, as the string constructor does.
		/// </summary>
		private VESourceCodeLocationSqlServerDatabase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init();
		}

		public VESourceCodeLocationSqlServerDatabase()
		{
		}

		protected override SqlConnection GetConnection()
		{
			return new SqlConnection(ConnectionString);
		}

		protected override SqlConnection GetConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		protected override DbCommand GetCommand(SqlConnection connection)
		{
			return new SqlCommand { Connection = connection };
		}

		protected override DbConnectionStringBuilder GetConnectionStringBuilder()
		{
			return new SqlConnectionStringBuilder(ConnectionString);
		}
		/// <summary>
		/// Copies ConnectionString with only the catalog swapped, so the server and credentials
		/// stay the same.
		/// </summary>
		protected override DbConnectionStringBuilder GetConnectionStringBuilder(string databaseName)
		{
			var parameters = new SqlConnectionStringBuilder(ConnectionString);
			parameters.InitialCatalog = databaseName;
			return parameters;
		}
		/// <summary>
		/// Uses the same naming as the constructor: "srv-Sales", or "srv" when there is no catalog.
		/// </summary>
		protected override string GetDatabaseName()
		{
			var parameters = new SqlConnectionStringBuilder(ConnectionString);
			var result = parameters.DataSource;
			if (!string.IsNullOrEmpty(parameters.InitialCatalog))
				result = parameters.DataSource + "-" + parameters.InitialCatalog;

			return result;
		}
		protected override void SetDefaultServerInfo(SqlServerSetup sqlServerSetup)
		{
			var parameters = new SqlConnectionStringBuilder(ConnectionString);
			sqlServerSetup.Database = parameters.InitialCatalog;
			sqlServerSetup.Server = parameters.DataSource;
			// The schema is always "dbo", whatever the connection string holds.
			sqlServerSetup.Scheme = "dbo";
		}

		protected override void Init()
		{
			try
			{
				// Must be set before the membership check below, which compares names through it.
				databaseNameComparer = new VEDatabaseNameComparer();
				// If anything below throws, the status stays at NeedInstallation, because the
				// catch only traces the exception.
				PerformanceStatus = VEPerformanceStatus.NeedInstallation;
				var connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
				if (!string.IsNullOrWhiteSpace(connectionStringBuilder.InitialCatalog))
				{
					if (!Databases.Contains(connectionStringBuilder.InitialCatalog, databaseNameComparer))
					{
						Databases.Add(connectionStringBuilder.InitialCatalog);
					}

					// With catalog "A" and Databases already holding "B", the list becomes B,A and
					// the catalog is cleared; with a single database the catalog stays.
					if (1 < Databases.Count)
					{
						connectionStringBuilder.InitialCatalog = string.Empty;
					}

					if (0 < Databases.Count)
						ConnectionString = connectionStringBuilder.ConnectionString;
				}
				PerformanceStatus = GetTSQLPerformanceStatus();
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		protected override string GetInitialCatelogName()
		{
			var parameters = new SqlConnectionStringBuilder(ConnectionString);
			if (!string.IsNullOrEmpty(parameters.InitialCatalog))
				return parameters.InitialCatalog;
			else
				return string.Empty;
		}
		/// <summary>
		/// Opens and closes one connection with the stored string, then one for each listed
		/// database; the first failure throws, and any later databases are not tried.
		/// </summary>
		public override void CheckConnection()
		{
    		var connStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
			using (SqlConnection myConnection = new SqlConnection(connStringBuilder.ConnectionString))
			{
				myConnection.Open();
				myConnection.Close();
			}

			foreach (var database in Databases)
			{
					connStringBuilder.InitialCatalog = database;
					using (SqlConnection myConnection = new SqlConnection(connStringBuilder.ConnectionString))
					{
					myConnection.Open();
					myConnection.Close();
				}
			}
		}
		protected override string GetMasterConnectionString(string connectionString)
		{
			var resultBuilder = new SqlConnectionStringBuilder(connectionString);
			resultBuilder.InitialCatalog = "master";
			return resultBuilder.ConnectionString;
		}
		protected override Server ConnectToSQLServer()
		{
			var connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
			Server _server = new Server(connectionStringBuilder.DataSource);
			// This is empty once Init has cleared the catalog for several databases.
			_databaseName = connectionStringBuilder.InitialCatalog;

			// Disconnect if connected
			if (_server.ConnectionContext.IsOpen)
				_server.ConnectionContext.Disconnect();

			// Set connection info
			if (connectionStringBuilder.IntegratedSecurity)
			{
				// Set connection to trusted
				_server.ConnectionContext.LoginSecure = true;

			}
			else
			{
				// Set connection to use particular name and password
				_server.ConnectionContext.LoginSecure = false;
				// User ID, password and the multiple-result-sets flag are copied only for SQL
				// logins.
				_server.ConnectionContext.Login = connectionStringBuilder.UserID;
				_server.ConnectionContext.Password = connectionStringBuilder.Password;
				_server.ConnectionContext.MultipleActiveResultSets = connectionStringBuilder.MultipleActiveResultSets;
			}

			return _server;
		}
		/// <summary>
		/// string.GetHashCode is randomized per process in .NET, so this key holds only within one
		/// run. For example, server "srv" and databases A,B hash "SqlServer_srv\0A,B".
		/// </summary>
		public override int GetUniqueHashCode()
		{
			SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
			// Databases are joined in list order, so the same names in a different order give a
			// different key.
			var databases = string.Join(",", Databases);
			// A null character follows the data source, so different server and database names
			// cannot join into the same string.
			return ("SqlServer_" + connectionStringBuilder.DataSource + "\0" + databases).GetHashCode();
		}

		protected override string GetUserId()
		{
			// The builder returns an empty string when the connection string carries no user ID,
			// as with integrated security.
			SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
			return connectionStringBuilder.UserID;
		}

	}
}
