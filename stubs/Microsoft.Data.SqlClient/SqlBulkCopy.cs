// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlBulkCopy writes the rows of a
// DataTable, DataRow[] or IDataReader into a table with one prepared INSERT, in one transaction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    [Flags]
    public enum SqlBulkCopyOptions
    {
        Default = 0, KeepIdentity = 1, CheckConstraints = 2, TableLock = 4, KeepNulls = 8, FireTriggers = 16, UseInternalTransaction = 32, AllowEncryptedValueModifications = 64
    }

    public sealed class SqlBulkCopyColumnMapping
    {
        public SqlBulkCopyColumnMapping() { }
        public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn) { SourceColumn = sourceColumn; DestinationColumn = destinationColumn; }
        public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, string destinationColumn) { SourceOrdinal = sourceColumnOrdinal; DestinationColumn = destinationColumn; }
        public SqlBulkCopyColumnMapping(string sourceColumn, int destinationOrdinal) { SourceColumn = sourceColumn; DestinationOrdinal = destinationOrdinal; }
        public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, int destinationOrdinal) { SourceOrdinal = sourceColumnOrdinal; DestinationOrdinal = destinationOrdinal; }
        public string SourceColumn { get; set; }
        public int SourceOrdinal { get; set; } = -1;
        public string DestinationColumn { get; set; }
        public int DestinationOrdinal { get; set; } = -1;
    }

    public sealed class SqlBulkCopyColumnMappingCollection : IEnumerable<SqlBulkCopyColumnMapping>
    {
        private readonly List<SqlBulkCopyColumnMapping> items = new List<SqlBulkCopyColumnMapping>();
        public SqlBulkCopyColumnMapping Add(SqlBulkCopyColumnMapping mapping) { items.Add(mapping); return mapping; }
        public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn) => Add(new SqlBulkCopyColumnMapping(sourceColumn, destinationColumn));
        public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, string destinationColumn) => Add(new SqlBulkCopyColumnMapping(sourceColumnIndex, destinationColumn));
        public SqlBulkCopyColumnMapping Add(string sourceColumn, int destinationColumnIndex) => Add(new SqlBulkCopyColumnMapping(sourceColumn, destinationColumnIndex));
        public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, int destinationColumnIndex) => Add(new SqlBulkCopyColumnMapping(sourceColumnIndex, destinationColumnIndex));
        public void Clear() => items.Clear();
        public int Count => items.Count;
        public SqlBulkCopyColumnMapping this[int index] => items[index];
        public IEnumerator<SqlBulkCopyColumnMapping> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public sealed class SqlRowsCopiedEventArgs : EventArgs
    {
        public SqlRowsCopiedEventArgs(long rowsCopied) { RowsCopied = rowsCopied; }
        public long RowsCopied { get; }
        public bool Abort { get; set; }
    }

    public delegate void SqlRowsCopiedEventHandler(object sender, SqlRowsCopiedEventArgs e);

    public sealed class SqlBulkCopy : IDisposable
    {
        private readonly SqlConnection connection;
        private readonly SqlTransaction externalTransaction;
        private readonly bool ownsConnection;

        public SqlBulkCopy(SqlConnection connection) : this(connection, SqlBulkCopyOptions.Default, null) { }

        /// <summary>
        /// The copyOptions argument is ignored, so flags such as KeepIdentity, CheckConstraints,
        /// FireTriggers or KeepNulls change nothing here, unlike SqlClient, which honours them. The
        /// externalTransaction is stored but never read: the copy joins the connection's current
        /// transaction instead.
        /// </summary>
        public SqlBulkCopy(SqlConnection connection, SqlBulkCopyOptions copyOptions, SqlTransaction externalTransaction)
        {
            this.connection = connection;
            this.externalTransaction = externalTransaction;
        }

        public SqlBulkCopy(string connectionString) : this(connectionString, SqlBulkCopyOptions.Default) { }

        /// <summary>
        /// copyOptions is ignored here too, unlike SqlClient.
        /// </summary>
        public SqlBulkCopy(string connectionString, SqlBulkCopyOptions copyOptions)
        {
            connection = new SqlConnection(connectionString);
            ownsConnection = true;
        }

        public string DestinationTableName { get; set; }
        /// <summary>
        /// BatchSize is never read, so all rows go in a single run, where SqlClient sends them to
        /// the server in batches of this size.
        /// </summary>
        public int BatchSize { get; set; }
        public int BulkCopyTimeout { get; set; } = 30;
        /// <summary>
        /// EnableStreaming is never read.
        /// </summary>
        public bool EnableStreaming { get; set; }
        public int NotifyAfter { get; set; }
        public SqlBulkCopyColumnMappingCollection ColumnMappings { get; } = new SqlBulkCopyColumnMappingCollection();
        public event SqlRowsCopiedEventHandler SqlRowsCopied;

        public void WriteToServer(DataTable table) => WriteToServer(table, 0);

        public void WriteToServer(DataTable table, DataRowState rowState)
        {
            var rows = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (rowState == 0 || r.RowState == rowState));
            Write(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(), rows.Select(r => r.ItemArray));
        }

        public void WriteToServer(DataRow[] rows)
        {
            if (rows.Length == 0) return;
            Write(rows[0].Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(), rows.Select(r => r.ItemArray));
        }

        public void WriteToServer(IDataReader reader)
        {
            var names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
            Write(names, ReadAll(reader));
        }

        private static IEnumerable<object[]> ReadAll(IDataReader reader)
        {
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                yield return values;
            }
        }

        private void Write(List<string> sourceNames, IEnumerable<object[]> rows)
        {
            if (string.IsNullOrEmpty(DestinationTableName)) throw new InvalidOperationException("The DestinationTableName property must be set before calling this method.");
            bool opened = false;
            if (connection.State != ConnectionState.Open) { connection.Open(); opened = true; }
            try
            {
                string table = SqlStubFunctions.BareName(DestinationTableName.Replace("[dbo].", "").Replace("dbo.", ""));
                var destColumns = new List<string>();
                using (var info = connection.NewInnerCommand())
                {
                    info.CommandText = "SELECT name FROM pragma_table_info($t) ORDER BY cid";
                    info.Parameters.AddWithValue("$t", table);
                    using (var r = info.ExecuteReader())
                        while (r.Read()) destColumns.Add(r.GetString(0));
                }
                if (destColumns.Count == 0)
                    // As SqlClient: the server's error on reading the table's metadata, wrapped.
                    throw new InvalidOperationException($"Cannot access destination table '{DestinationTableName}'.",
                        SqlException.Create(208, 16, $"Invalid object name '{DestinationTableName}'."));

                // pairs of (source ordinal, destination column)
                var map = new List<(int Source, string Dest)>();
                if (ColumnMappings.Count == 0)
                {
                    for (int i = 0; i < sourceNames.Count && i < destColumns.Count; i++) map.Add((i, destColumns[i]));
                }
                else
                {
                    foreach (var m in ColumnMappings)
                    {
                        int src = m.SourceOrdinal >= 0 ? m.SourceOrdinal : sourceNames.FindIndex(n => string.Equals(n, m.SourceColumn, StringComparison.Ordinal));
                        if (src < 0) throw new InvalidOperationException($"The given ColumnMapping does not match up with any column in the source or destination.");
                        string dest = m.DestinationOrdinal >= 0 ? destColumns[m.DestinationOrdinal] : destColumns.FirstOrDefault(d => string.Equals(d, m.DestinationColumn, StringComparison.OrdinalIgnoreCase));
                        if (dest == null) throw new InvalidOperationException($"The given ColumnMapping does not match up with any column in the source or destination.");
                        map.Add((src, dest));
                    }
                }

                var tx = connection.CurrentTransaction?.Inner;
                bool ownTx = tx == null;
                // Without an open transaction, every row goes into one transaction, so any failure
                // rolls back the whole copy. SqlClient without UseInternalTransaction keeps
                // batches that were already sent.
                if (ownTx) tx = connection.Inner.BeginTransaction();
                try
                {
                    using (var cmd = connection.Inner.CreateCommand())
                    {
                        cmd.Transaction = tx;
                        cmd.CommandTimeout = BulkCopyTimeout;
                        cmd.CommandText = $"INSERT INTO \"{table}\" ({string.Join(", ", map.Select(m => "\"" + m.Dest + "\""))}) VALUES ({string.Join(", ", map.Select((m, i) => "$p" + i))})";
                        var ps = map.Select((m, i) => cmd.Parameters.Add("$p" + i, SqliteType.Text)).ToList();
                        long count = 0;
                        foreach (var row in rows)
                        {
                            for (int i = 0; i < map.Count; i++)
                            {
                                var v = SqlStubEngine.ToStorage(row[map[i].Source], null);
                                ps[i].SqliteType = v is long || v is int || v is short || v is byte || v is bool ? SqliteType.Integer : v is double || v is float ? SqliteType.Real : v is byte[] ? SqliteType.Blob : SqliteType.Text;
                                ps[i].Value = v;
                            }
                            cmd.ExecuteNonQuery();
                            count++;
                            if (NotifyAfter > 0 && count % NotifyAfter == 0)
                            {
                                var e = new SqlRowsCopiedEventArgs(count);
                                SqlRowsCopied?.Invoke(this, e);
                                // Setting Abort stops the loop, and the rows written so far are
                                // still committed below. SqlClient throws
                                // OperationAbortedException instead.
                                if (e.Abort) break;
                            }
                        }
                    }
                    if (ownTx) tx.Commit();
                }
                catch (SqliteException ex)
                {
                    if (ownTx) tx.Rollback();
                    throw SqlException.From(ex);
                }
                finally
                {
                    if (ownTx) tx.Dispose();
                }
            }
            finally
            {
                if (opened && ownsConnection) connection.Close();
            }
        }

        public void Close()
        {
            if (ownsConnection) connection.Close();
        }

        void IDisposable.Dispose() => Close();
    }
}
