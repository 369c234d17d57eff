using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Defines a list of the supported database project
    /// </summary>
    [ProtoContract]
    public enum DatabaseType
    {
        /// <summary>
        /// protobuf-net stores the implicit values 0–2; keep the order.
        /// </summary>
        [ProtoEnum]
        SqlServer,
        [ProtoEnum]
        Oracle,
        [ProtoEnum]
        ASE,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/DatabaseType.tsv).
        POSTGRESQL
    }
}
