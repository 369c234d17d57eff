/*
 * Bit flags selecting database object kinds, marked for protobuf-net serialization. protobuf-net
 * writes enums by numeric value, so renumbering a member changes how stored data reads back.
 * Nothing is 0 and means no kind selected, while each other member is a distinct power of two from
 * 1 to 4096.
 */
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [ProtoContract]
    [Flags]
    public enum DatabaseObjectType
    {
        [ProtoEnum]
        Nothing = 0,
        [ProtoEnum]
        Table = 1,
        [ProtoEnum]
        Procedure = 2,
        [ProtoEnum]
        Trigger = 4,
        [ProtoEnum]
        View = 8,
        [ProtoEnum]
        Package = 16,
        [ProtoEnum]
        Function = 32,
        [ProtoEnum]
        Index = 64,
        [ProtoEnum]
        Sequence = 128,
        [ProtoEnum]
        Synonym = 256,
        [ProtoEnum]
        SQLPerformanceView = 512,
        [ProtoEnum]
        DB_Link = 1024,
        [ProtoEnum]
        Type = 2048,
        [ProtoEnum]
        Materialized_View = 4096,
        /// <summary>
        /// ALL combines every kind except SQLPerformanceView, giving 8191 − 512 = 7679. As a
        /// result, ALL.HasFlag(SQLPerformanceView) is false.
        /// </summary>
        [ProtoEnum]
        ALL = Table | Procedure | Trigger | View | Package | Function | Index | Sequence | Synonym | DB_Link | Type | Materialized_View,
    }
}
