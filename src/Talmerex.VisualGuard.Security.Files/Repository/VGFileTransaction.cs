using System;
using System.Data.Common;
using System.IO;
using System.Data;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using System.Threading;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
	/// <summary>
	/// Enlist files transaction on the current transaction.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class VGFileTransaction : DbTransaction
	{
		private VGFileDbConnection _connection;
		#region [Fields]

		#region [Private fields]

		private IsolationLevel _il;
		private FileInfo _transactionFile;
		private DirectoryInfo _repositoryFolder;
		private bool _hasOpenModifierTransaction;
		#endregion

		#endregion

		#region [CommonFilesOperation]		
		#region Static definition

		/// <summary>
		/// Get File transaction file name (write mode).
		/// </summary>
		/// <param name="repositoryFolder">The repository folder path.</param>
		/// <returns>The file name.</returns>
		internal static string GetTransactionFileName(string repositoryFolder)
		{
			// The write-mode lock file lives in the repository folder; its presence marks a
			// modifying transaction in progress.
			return Path.Combine(repositoryFolder, "__trans..vgr_$_$");
		}

		/// <summary>
		/// Get File transaction file name (read mode only).
		/// </summary>
		/// <param name="repositoryFolder">The repository folder path.</param>
		/// <returns>The file name.</returns>
		internal static string GetTransactionFileReadName(string repositoryFolder)
		{
			return Path.Combine(repositoryFolder, "__trans..vgr$$");
		}

		/// <summary>
		/// Delete transaction files that have could not be committed.
		/// </summary>
		/// <param name="repositoryFolder">The repository folder directory.</param>
		/// <param name="transactionFile">The transaction file.</param>
		internal static void DeleteUncommitedTransactionFiles(DirectoryInfo repositoryFolder, FileInfo transactionFile)
		{
			// Pending changes are files ending in "~~" or "__"; deleting both restores the folder
			// to its last committed state. Failures are traced and rethrown.
			try
			{
				// we remove all extension temporary files. no matter in which "folder".
				foreach (FileInfo replaceFile in repositoryFolder.GetFiles("*.*~~"))
				{
					VGFileSerializationHelper.Delete(replaceFile);
				}

				// we remove all original files because they were just not existing.
				foreach (FileInfo replaceFile in repositoryFolder.GetFiles("*.*__"))
				{
					VGFileSerializationHelper.Delete(replaceFile);
				}

				transactionFile.Refresh();
				if (transactionFile.Exists)
					transactionFile.Delete();
			}
			catch (Exception e)
			{
				VGTrace.TraceException(e);
				throw;
			}
		}
		#endregion Static definition

		/// <summary>
		/// Makes this transaction the single writer by creating the lock file; calling it again
		/// while already open does nothing.
		/// </summary>
		internal void OpenModifiedTransaction()
		{
			// nothing to do if the transaction is already open
			if (this._hasOpenModifierTransaction)
				return;

			// We are waiting for the end of previous transaction
			if (this._transactionFile.Exists)
				this.WaitForTransationEnd(this.IsolationLevel);

			// create transaction only if no other trasnaction is present
			this._transactionFile.Refresh();
			// Another writer may have created the file between the wait and this check, so the
			// create is refused rather than shared.
			if (this._transactionFile.Exists)
				throw VGTrace.TraceException(new InvalidOperationException("Too many transaction in the same time"));

			try
			{
				using (FileStream f = this._transactionFile.Open(FileMode.CreateNew, FileAccess.Write)) { f.Close(); };// create file and close it
			}
			catch (IOException)
			{
				this._transactionFile.Refresh();
				if (this._transactionFile.Exists)
					throw VGTrace.TraceException(new InvalidOperationException("Too many transaction in the same time"));
				throw;
			}

			// This transaction won the possibility to write the new version of the file
			// We will compute write files at the commit
			this._hasOpenModifierTransaction = true;
		}

		private void TransactionCleanUp()
		{
			this._transactionFile.Refresh();
			if (this._transactionFile.Exists)
				this._transactionFile.Delete();

			this._hasOpenModifierTransaction = false;
		}

		/// <summary>
		/// Waits until the file is available for its content to be written.
		/// </summary>
		/// <param name="level">The desired isolation level.</param>
		/// <exception cref="VGTransactionTimeOutException">If the file is not 
		/// writable and the transaction timeout is reached</exception>
		private void WaitForTransationEnd(IsolationLevel level)
		{
			// Refresh is needed because FileInfo caches Exists and timestamps from the first
			// query.
			this._transactionFile.Refresh();

			if (this._transactionFile.Exists)
			{
				DateTime lastWriteTime = this._transactionFile.LastWriteTimeUtc;
				// A lock file untouched for over 3 minutes is taken as left by a writer that
				// failed, and its pending files are removed instead of waited on.
				if (lastWriteTime.AddMinutes(3) < DateTime.UtcNow)
				{
					this.DeleteUncommitedTransactionFiles();
					return;
				}

				bool fileDeleted = false;

				// Polls once per second for ConnectionTimeout seconds; a timeout of 0 or less
				// skips polling and goes straight to the staleness check.
				for (int i = this._connection.ConnectionTimeout; 0 < i; i--)
				{
					Thread.Sleep(1000);
					this._transactionFile.Refresh();
					if (!this._transactionFile.Exists)
					{
						fileDeleted = true;
						break;
					}
				}

				if (!fileDeleted)
				{
					this._transactionFile.Refresh();
					lastWriteTime = this._transactionFile.LastWriteTimeUtc;
					// The lock may have gone stale during the wait, so age is checked again before
					// giving up.
					if (lastWriteTime.AddMinutes(3) < DateTime.UtcNow)
					{
						this.DeleteUncommitedTransactionFiles();
						return;
					}

					throw VGTrace.TraceException(new VGTransactionTimeOutException(SR.ExceptionTransactionTimeOut));
				}
			}
		}

		/// <summary>
		/// Deletes the uncommited transactions files.
		/// </summary>
		private void DeleteUncommitedTransactionFiles()
		{
			VGFileTransaction.DeleteUncommitedTransactionFiles(this._connection.RepositoryFolder, this._transactionFile);
		}

		#endregion [CommonFilesOperation]
		#region Construct

		/// <summary>
		/// Creates a file transaction on the given connection.
		/// </summary>
		/// <param name="connection">The file connection.</param>
		/// <param name="il">The isolation level.</param>
		public VGFileTransaction(VGFileDbConnection connection, IsolationLevel il)
			: base()
		{
			this._transactionFile = connection.RepositoryConnection.TransactionFile;
			this._repositoryFolder = connection.RepositoryFolder;
			this._connection = connection;
			this._il = il;
		}

		#endregion


		/// <summary>
		/// A read-only transaction wrote nothing, so there is nothing to undo.
		/// </summary>
		public override void Rollback()
		{
			// nothing to do if we are in read-only mode
			if (!this._hasOpenModifierTransaction)
				return;

			try
			{
				VGFileTransaction.DeleteUncommitedTransactionFiles(this._connection.RepositoryFolder, this._transactionFile);
				// delete XML transaction file if we have opened it
				// in modified-write mode.
				if (this._hasOpenModifierTransaction)
				{
					this._transactionFile.Refresh();

					if (!this._transactionFile.Exists)
						this._transactionFile.Delete();
				}

				this._hasOpenModifierTransaction = false;
			}
			catch (Exception e)
			{
				throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionErrorOnRollback(e.Message), e));
			}
		}

		/// <summary>
		/// Order matters: "__" files first replace their targets, then each "~~" marker deletes its
		/// target and itself, and only then is the lock removed so no reader sees a partial state.
		/// </summary>
		public override void Commit()
		{
			if (!this._hasOpenModifierTransaction)
				return;

			// replace each file by its written version.
			foreach (FileInfo tempFile in this._repositoryFolder.GetFiles("*.*__"))
			{
				string tempFileName = tempFile.FullName;
				// Strips the "__" suffix, for example "a.xml__" becomes "a.xml".
				FileInfo writeFile = new FileInfo(tempFileName.Substring(0, tempFileName.Length - "__".Length));
				VGFileSerializationHelper.Replace(tempFile, writeFile);
			}

			// We delete each file marked by a "~~" file, then the marker itself
			foreach (FileInfo replacingFile in this._repositoryFolder.GetFiles("*.*~~"))
			{
				string fileName = replacingFile.FullName;
				string tempFileName = fileName.Substring(0, fileName.Length - "~~".Length);
				FileInfo tempFile = new FileInfo(tempFileName);

				VGFileSerializationHelper.Delete(tempFile);
				VGFileSerializationHelper.Delete(replacingFile);
			}

			// We remove the transaction file: status file reader should return false
			// All information is transfered to the Repository 

			this.TransactionCleanUp();
		}

		protected override DbConnection DbConnection
		{
			get { return _connection; }
		}

		/// <summary>
		/// Gets the isolation level for the transaction.
		/// </summary>
		public override IsolationLevel IsolationLevel
		{
			get { return _il; }
		}


		#region IDisposable implementation

		public void Dispose()
		{
			this.Dispose(true);
		}


		/// <summary>
		/// The connection is unlinked even when called from the finalizer; rollback, which touches
		/// files, runs only on explicit disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_connection != null)
				_connection.RemoveTransaction();

			if (disposing)
			{
				//	Managed resource disposal
				if (_connection != null)
					this.Rollback();

				// Clearing the connection makes a second Dispose skip both the unlink and the
				// rollback.
				this._connection = null;
			}

		}


		~VGFileTransaction()
		{
			this.Dispose(false);

		}

		#endregion
	}
}
