/*
 * Bit flags for the state of database monitoring, serialized by protobuf-net as numeric values.
 * NotSupported is 0, the value with no bits set, so Enum.HasFlag(NotSupported) is always true;
 * test it with equality.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance
{
    /// <summary>
    /// Give the status of the database monitoring connection
    /// </summary>
    [ProtoContract]
    [Flags]
    public enum VEPerformanceStatus
    {
        [ProtoEnum]
        NotSupported = 0,
        [ProtoEnum]
        NeedInstallation = 1,
        [ProtoEnum]
        EventInstalled = 2,
        [ProtoEnum]
        Running = 4,
        [ProtoEnum]
        Stop = 8,
        [ProtoEnum]
        ConnectionIssue = 16
    }
}
