using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Not a protobuf contract, unlike VELanguage below.
    /// </summary>
    public enum VEParserType
    {
        Unknown,
        PowerBuilderDataWindow,
        PowerBuilderDataWindowSql,
        PowerBuilderScript,
        PowerBuilderGrammar
    }
    /// <summary>
    /// Stores as its numeric position under protobuf-net, so reordering entries changes the meaning
    /// of existing data.
    /// </summary>
    [ProtoContract]
    public enum VELanguage
    {
        [ProtoEnum]
        Unknown,
        [ProtoEnum]
        PowerBuilder,
        [ProtoEnum]
        SqlServer,
        [ProtoEnum]
        Pl_Sql,
        [ProtoEnum]
        CSharp,
        [ProtoEnum]
        GenericSQL
    }
}
