using System;
using System.Data;
using System.Data.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
	/// <summary>
	/// Represents an active connection to a datasource available from the mediator
	/// </summary>
	public interface VGICraftConnectionLink : IDisposable
	{
		/// <summary>
		/// Opens a database connection with the settings specified by the
		/// ConnectionString and AccessMode properties.
		/// </summary>
		void Open();

		/// <summary>
		/// Closes the connection to the database.
		/// </summary>
		void Close();

		/// <summary>
		/// Begins the transaction.
		/// </summary>
		/// <returns>The transaction.</returns>
		DbTransaction BeginTransaction();

		/// <summary>
		/// Begins the transaction.
		/// </summary>
		/// <param name="lvl">The isolation level.</param>
		/// <returns>The transaction.</returns>
		DbTransaction BeginTransaction(IsolationLevel lvl);

	}

}
