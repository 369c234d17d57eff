// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): a local transaction of the
// connection, a SQLite transaction over the schema files.
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection connection;
        internal SqliteTransaction Inner { get; private set; }

        internal OracleTransaction(OracleConnection connection, SqliteTransaction inner, IsolationLevel level)
        {
            this.connection = connection;
            Inner = inner;
            IsolationLevel = level;
        }

        public override IsolationLevel IsolationLevel { get; }

        protected override DbConnection DbConnection => Inner == null ? null : connection;

        public override void Commit()
        {
            // A second Commit or Rollback finds Inner null and throws NullReferenceException in
            // this stub, where ODP.NET throws InvalidOperationException for a completed
            // transaction.
            Inner.Commit();
            End();
        }

        public override void Rollback()
        {
            Inner.Rollback();
            End();
        }

        private void End()
        {
            Inner.Dispose();
            Inner = null;
            connection.TransactionEnded(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
                Rollback();
            base.Dispose(disposing);
        }
    }
}
