/*
 * Presents a file repository connection in the ADO.NET DbConnection shape. The connection string,
 * database and data source all report the repository path, Open and Close only flip a state flag,
 * and commands, database changes and setting the connection string throw NotSupportedException.
 * The transaction slot follows a fixed order: BeginDbTransaction fills it, OpenModifiedTransaction
 * and Rollback forward to it, and RemoveTransaction empties it so another can begin.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
	/// <summary>
	/// Connection link of a file repository: holds the current <see cref="VGFileTransaction"/>
	/// opened on the repository folder.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class VGFileDbConnection : DbConnection, VGICraftConnectionLink
	{
		private readonly VGFileRepositoryConnection _repositoryConnection;
		/// <summary>
		/// Null until BeginDbTransaction. Only RemoveTransaction sets it back to null; Rollback
		/// leaves it in place.
		/// </summary>
		private VGFileTransaction _transaction;
		/// <summary>
		/// Starts Closed, and only Open and Close change it; neither touches the repository folder.
		/// </summary>
		private ConnectionState _state = ConnectionState.Closed;

		public VGFileDbConnection(VGFileRepositoryConnection repositoryConnection)
		{
			this._repositoryConnection = repositoryConnection;
		}

		internal VGFileRepositoryConnection RepositoryConnection
		{
			get { return _repositoryConnection; }
		}

		internal DirectoryInfo RepositoryFolder
		{
			get { return _repositoryConnection.RepositoryFolder; }
		}

		internal bool HasTransaction
		{
			get { return _transaction != null; }
		}

		/// <summary>
		/// Isolation level of the current transaction; ReadCommitted when none is open.
		/// </summary>
		internal IsolationLevel IsolationLevel
		{
			get { return _transaction == null ? IsolationLevel.ReadCommitted : _transaction.IsolationLevel; }
		}

		internal void OpenModifiedTransaction()
		{
			// Called without a begun transaction, this throws an InvalidOperationException that
			// passes through VGTrace first.
			if (_transaction == null)
				throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionTransactionRequired));
			_transaction.OpenModifiedTransaction();
		}

		internal void Rollback()
		{
			// With no transaction held, rollback does nothing and does not throw.
			if (_transaction != null)
				_transaction.Rollback();
		}

		internal void RemoveTransaction()
		{
			// This has to run once a transaction is finished, or every later BeginDbTransaction on
			// this connection throws.
			_transaction = null;
		}

		public override int ConnectionTimeout
		{
			get { return _repositoryConnection.ConnectionTimeout; }
		}

		public override string ConnectionString
		{
			get { return _repositoryConnection.RepositoryPath; }
			set { throw new NotSupportedException(); }
		}

		public override string Database
		{
			get { return _repositoryConnection.RepositoryPath; }
		}

		public override string DataSource
		{
			get { return _repositoryConnection.RepositoryPath; }
		}

		public override string ServerVersion
		{
			get { return string.Empty; }
		}

		public override ConnectionState State
		{
			get { return _state; }
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		public override void Open()
		{
			// Opening checks nothing on disk, so State can read Open even when the folder is
			// missing.
			_state = ConnectionState.Open;
		}

		public override void Close()
		{
			_state = ConnectionState.Closed;
		}

		/// <summary>
		/// Starts a transaction on the repository folder; a repository takes one transaction at a time.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// The check tests only whether the slot is filled, so a committed or rolled-back
			// transaction still blocks a new one until RemoveTransaction clears it.
			if (_transaction != null)
				throw VGTrace.TraceException(new InvalidOperationException("Too many transaction in the same time"));
			_transaction = new VGFileTransaction(this, isolationLevel);
			return _transaction;
		}

		protected override DbCommand CreateDbCommand()
		{
			// DbConnection.CreateCommand calls this, so any attempt to build a command on this
			// connection throws NotSupportedException.
			throw new NotSupportedException();
		}
	}
}
