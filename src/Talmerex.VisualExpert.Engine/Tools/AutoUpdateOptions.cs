/*
 * Automatic update choices, serialized by protobuf-net by number; Never is 0 and is therefore the
 * default.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Tools
{
    [ProtoContract]
    public enum AutoUpdateOptions
    {
        [ProtoEnum]
        Never,
        [ProtoEnum]
        DownloadAndAsk,
        [ProtoEnum]
        DownloadAndInstall
    }
}
