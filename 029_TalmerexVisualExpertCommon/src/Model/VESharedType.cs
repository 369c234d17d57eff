using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// The wire numbers are explicit, so reordering members does not change serialized data; they
    /// match the Document_Shared icons at 500 + value.
    /// </summary>
    [ProtoContract()]
    public enum VESharedType
    {
        [ProtoEnum()]
        None = 0,
        [ProtoEnum()]
        TreeView = 1,
        [ProtoEnum()]
        CRUDMatrix = 2,
        [ProtoEnum()]
        AIResult = 3,
        [ProtoEnum()]
        CodeInspection = 4,
        [ProtoEnum()]
        Documentation = 5,
        [ProtoEnum()]
        Discussion = 6,
        [ProtoEnum()]
        ObjectDependencyMatrix = 7,
    }
}
