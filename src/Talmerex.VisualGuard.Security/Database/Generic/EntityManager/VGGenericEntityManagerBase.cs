/*
 * Base for entity managers that hold one provider-specific connection. Parameter creation is
 * forwarded to that connection, so derived managers build command parameters without knowing the
 * database provider.
 */
using System;
using System.Data.Common;

using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    public class VGGenericEntityManagerBase<CONN, T, U, P> 
        where CONN : VGRepositoryDatabaseGenericConnection<T, U, P>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
	{
        private CONN _connection = default(CONN);
        private string _connectionString = null;

        public VGGenericEntityManagerBase(CONN connection)
        {
            _connection = connection;
        }

        protected CONN Connection
        {
            get
            {
                return _connection;
            }
        }

        /// <summary>
        /// Each overload passes its arguments unchanged to the matching abstract factory on the
        /// connection, which decides the provider's parameter type and size handling.
        /// </summary>
        protected P CreateInputParam(string name, ParamType paramType, int size, object value)
        {
            return _connection.CreateInputParam(name, paramType, size, value);
        }

        protected P CreateInputParam(string name, ParamType paramType, object value)
        {
            return _connection.CreateInputParam(name, paramType,value);
        }

        protected P CreateInputParam(string name, DateTime datatime)
        {
            return _connection.CreateInputParam(name, datatime);
        }

        protected P CreateOutputParam(string name, ParamType paramType)
        {
            return _connection.CreateOutputParam(name, paramType);
        }

        /// <summary>
        /// Read from the underlying DbConnection on first use and cached. It is read again while
        /// the cached value is null or empty; once it is non-empty, later changes to the
        /// connection's string are not seen.
        /// </summary>
        protected string ConnectionString
        {
            get
            {
                if (String.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = _connection.Connection.ConnectionString;
                }
                return _connectionString;
            }
        }
	}
}
