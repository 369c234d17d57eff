// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): command parameters, bound to the
// ":name" placeholders of the command text by name (BindByName) or by position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleParameter : DbParameter
    {
        private OracleDbType oracleDbType = OracleDbType.Varchar2;

        public OracleParameter() { }

        public OracleParameter(string parameterName, OracleDbType type)
        {
            ParameterName = parameterName;
            OracleDbType = type;
        }

        /// <summary>
        /// The type stays Varchar2 whatever the value is, where the driver infers the OracleDbType
        /// from the value's .NET type when none is set.
        /// </summary>
        public OracleParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public OracleDbType OracleDbType
        {
            get => oracleDbType;
            set => oracleDbType = value;
        }

        public override DbType DbType
        {
            get
            {
                switch (oracleDbType)
                {
                    case OracleDbType.Blob: case OracleDbType.Raw: case OracleDbType.LongRaw: return DbType.Binary;
                    case OracleDbType.Date: case OracleDbType.TimeStamp: return DbType.DateTime;
                    case OracleDbType.TimeStampTZ: case OracleDbType.TimeStampLTZ: return DbType.DateTimeOffset;
                    case OracleDbType.Decimal: return DbType.Decimal;
                    case OracleDbType.Double: return DbType.Double;
                    case OracleDbType.Single: return DbType.Single;
                    case OracleDbType.Int16: return DbType.Int16;
                    case OracleDbType.Int32: return DbType.Int32;
                    case OracleDbType.Int64: return DbType.Int64;
                    case OracleDbType.Byte: return DbType.Byte;
                    case OracleDbType.Boolean: return DbType.Boolean;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Binary: oracleDbType = OracleDbType.Blob; break;
                    case DbType.Date: oracleDbType = OracleDbType.Date; break;
                    case DbType.DateTime: case DbType.DateTime2: oracleDbType = OracleDbType.TimeStamp; break;
                    case DbType.DateTimeOffset: oracleDbType = OracleDbType.TimeStampTZ; break;
                    case DbType.Decimal: case DbType.Currency: case DbType.VarNumeric: oracleDbType = OracleDbType.Decimal; break;
                    case DbType.Double: oracleDbType = OracleDbType.Double; break;
                    case DbType.Single: oracleDbType = OracleDbType.Single; break;
                    case DbType.Int16: oracleDbType = OracleDbType.Int16; break;
                    case DbType.Int32: oracleDbType = OracleDbType.Int32; break;
                    case DbType.Int64: oracleDbType = OracleDbType.Int64; break;
                    case DbType.Byte: oracleDbType = OracleDbType.Byte; break;
                    case DbType.Boolean: oracleDbType = OracleDbType.Boolean; break;
                    default: oracleDbType = OracleDbType.NVarchar2; break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override object Value { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        /// <summary>
        /// This resets to Varchar2 here, where the driver goes back to inferring the type from
        /// Value.
        /// </summary>
        public override void ResetDbType() => oracleDbType = OracleDbType.Varchar2;

        /// <summary>The name without its ':' prefix.</summary>
        internal string BareName => (ParameterName ?? string.Empty).TrimStart(':');
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter value)
        {
            items.Add(value ?? throw new ArgumentNullException(nameof(value)));
            return value;
        }

        public OracleParameter Add(string name, OracleDbType type) => Add(new OracleParameter(name, type));

        public OracleParameter Add(string name, OracleDbType type, object value, ParameterDirection direction) =>
            Add(new OracleParameter(name, type) { Value = value, Direction = direction });

        public new OracleParameter this[int index] => items[index];
        public new OracleParameter this[string name] => items[IndexOf(name)];

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
        public override int Add(object value) { Add((OracleParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as OracleParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as OracleParameter);
        public override int IndexOf(string parameterName)
        {
            string bare = (parameterName ?? string.Empty).TrimStart(':');
            return items.FindIndex(p => string.Equals(p.BareName, bare, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) => items.Insert(index, (OracleParameter)value);
        public override void Remove(object value) => items.Remove(value as OracleParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OracleParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (OracleParameter)value;

        internal IEnumerable<OracleParameter> Items => items;
    }
}
