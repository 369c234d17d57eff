using System;
using System.Data;
using System.Data.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Link to a repository database over one DbConnection: Open opens the connection if it is
    /// closed, Dispose closes it (the usual "using (link) { link.Open(); ... }" unit of work).
    /// </summary>
    public class VGCraftConnectionLinkBase : VGICraftConnectionLink
    {
        private readonly DbConnection _connection;

        public VGCraftConnectionLinkBase(DbConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            _connection = connection;
        }

        /// <summary>The database connection of the link.</summary>
        public DbConnection Connection
        {
            get { return _connection; }
        }

        public virtual void Open()
        {
            if (_connection.State != ConnectionState.Open)
                _connection.Open();
        }

        public virtual void Close()
        {
            if (_connection.State != ConnectionState.Closed)
                _connection.Close();
        }

        public virtual DbTransaction BeginTransaction()
        {
            Open();
            return _connection.BeginTransaction();
        }

        public virtual DbTransaction BeginTransaction(IsolationLevel lvl)
        {
            Open();
            return _connection.BeginTransaction(lvl);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Close();
        }
    }
}
