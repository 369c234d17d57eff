// Stand-in for the Sybase ASE ADO.NET provider (Sybase.Data.AseClient; not served): only the
// members the VisualExpert engine calls. The connection string is parsed as the real provider
// does (DataSource, Database); no ASE server can be reached from here, so Open fails.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Sybase.Data.AseClient
{
    public class AseException : DbException
    {
        public AseException(string message) : base(message)
        {
        }
    }

    public class AseConnection : IDisposable
    {
        private readonly DbConnectionStringBuilder _builder;

        public AseConnection(string connectionString)
        {
            _builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
        }

        private string Get(params string[] keys)
        {
            foreach (string key in keys)
            {
                if (_builder.TryGetValue(key, out object value))
                {
                    return Convert.ToString(value);
                }
            }
            return string.Empty;
        }

        public string DataSource
        {
            get { return Get("Data Source", "DataSource", "Server", "Address"); }
        }

        public string Database
        {
            get { return Get("Database", "Initial Catalog", "db"); }
        }

        public void Open()
        {
            throw new AseException(string.Format("No Sybase ASE server can be reached at '{0}'.", DataSource));
        }

        public void Close()
        {
        }

        public AseCommand CreateCommand()
        {
            // The command is tied to no connection in this stub, unlike the provider's
            // CreateCommand, which sets the new command's Connection to this connection.
            return new AseCommand();
        }

        public void Dispose()
        {
        }
    }

    public class AseParameter
    {
        public AseParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class AseParameterCollection : List<AseParameter>
    {
    }

    public class AseCommand : IDisposable
    {
        public string CommandText { get; set; }

        public AseParameterCollection Parameters { get; } = new AseParameterCollection();

        // A command comes only from an opened connection, which this stand-in never gives.
        public AseDataReader ExecuteReader()
        {
            throw new AseException("The connection is not open.");
        }

        public int ExecuteNonQuery()
        {
            throw new AseException("The connection is not open.");
        }

        public void Dispose()
        {
        }
    }

    public class AseDataReader : IDisposable
    {
        private AseDataReader()
        {
        }

        public bool Read()
        {
            // Read gives false at once in this stub, unlike the provider's reader, which advances
            // through the result rows and gives true while one remains.
            return false;
        }

        public string GetString(int ordinal)
        {
            throw new InvalidOperationException("No current row.");
        }

        public int GetInt32(int ordinal)
        {
            throw new InvalidOperationException("No current row.");
        }

        public short GetInt16(int ordinal)
        {
            throw new InvalidOperationException("No current row.");
        }

        public long GetInt64(int ordinal)
        {
            throw new InvalidOperationException("No current row.");
        }

        public void Dispose()
        {
        }
    }
}
