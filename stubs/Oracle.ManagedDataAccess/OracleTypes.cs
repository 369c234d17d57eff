// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the parameter types and the
// Oracle value types (Oracle.ManagedDataAccess.Types) the code calls.
using System;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>The Oracle column types a parameter is declared with.</summary>
    public enum OracleDbType
    {
        BFile = 101,
        Blob = 102,
        Byte = 103,
        Char = 104,
        Clob = 105,
        Date = 106,
        Decimal = 107,
        Double = 108,
        Long = 109,
        LongRaw = 110,
        Int16 = 111,
        Int32 = 112,
        Int64 = 113,
        IntervalDS = 114,
        IntervalYM = 115,
        NClob = 116,
        NChar = 117,
        NVarchar2 = 119,
        Raw = 120,
        RefCursor = 121,
        Single = 122,
        TimeStamp = 123,
        TimeStampLTZ = 124,
        TimeStampTZ = 125,
        Varchar2 = 126,
        XmlType = 127,
        Boolean = 134,
    }
}

namespace Oracle.ManagedDataAccess.Types
{
    /// <summary>An Oracle TIMESTAMP value.</summary>
    public struct OracleTimeStamp
    {
        private readonly DateTime? value;

        public OracleTimeStamp(DateTime dt)
        {
            value = dt;
        }

        public static readonly OracleTimeStamp Null = default(OracleTimeStamp);

        public bool IsNull => value == null;

        public DateTime Value => value ?? throw new OracleNullValueException();

        public override string ToString() => value?.ToString("yyyy-MM-dd HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture) ?? "null";
    }

    /// <summary>An Oracle CLOB/NCLOB value read from a column.</summary>
    public sealed class OracleClob : IDisposable
    {
        private readonly string value;

        internal OracleClob(string value)
        {
            this.value = value;
        }

        public bool IsNull => value == null;

        public string Value => value ?? throw new OracleNullValueException();

        public long Length => value?.Length ?? 0;

        public void Dispose() { }
    }

    public class OracleNullValueException : InvalidCastException
    {
        public OracleNullValueException() : base("Value is null") { }
    }
}
