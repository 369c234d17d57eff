/*
 * Opens a VGRepositoryDatabaseConnection for the length of a using block only if it was closed on
 * entry, and on Dispose closes it only in that case, so a connection already opened by an outer
 * caller stays open. Commands it creates are enlisted in the connection's LocalTransaction when
 * one is set.
 */
using System;
using System.Data.Common;
using System.Data;

namespace Talmerex.VisualGuard.Security.Database.Generic
{
    // Class used with "using", to check that connections are opened, but only call Close if the connection was
    // closed when the call to Open was made.
    public class ConnectionChecker<T,U> : IDisposable
        where T : DbConnection
        where U : DbCommand
    {
        private VGRepositoryDatabaseConnection<T,U> _conn;
        bool _mustClose = false;
        bool _closeCalled = false;
        public ConnectionChecker(VGRepositoryDatabaseConnection<T,U> connection)
        {
            _conn = connection;
            _mustClose = _conn.Connection.State == System.Data.ConnectionState.Closed;
            Open();
        }

        public void Open()
        {
            if (_mustClose)
            {
                _conn.OpenConnection();
            }
        }

        public void Close()
        {
            if (_mustClose && !_closeCalled)
            {
                if (_conn.Connection.State != ConnectionState.Closed)
                {
                    _conn.Connection.Close();
                }
            }
            // Set even when nothing was closed, so a later Close or Dispose after an explicit
            // Close does nothing.
            _closeCalled = true;
        }

        public void Dispose()
        {
            Close();
        }

        public U CreateCommand()
        {
            U command = _conn.CreateCommand();
            if (_conn.LocalTransaction != null)
                command.Transaction = _conn.LocalTransaction;
            return command;
        }
    }
}
