/*
 * Source control connection kinds, serialized by protobuf-net by numeric value, 0 (TFS) to 4
 * (AWS_CODE_COMMIT).
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
    [ProtoContract]
    public enum ConnectionType
    {
        [ProtoEnum]
        TFS,
        [ProtoEnum]
        AZURE_GIT,
        [ProtoEnum]
        GITHUB,
        [ProtoEnum]
        SVN,
        [ProtoEnum]
        AWS_CODE_COMMIT
    }
}
