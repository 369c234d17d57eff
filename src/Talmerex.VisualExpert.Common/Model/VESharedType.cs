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
        /// <summary>A share of this kind.</summary>
        PDF = 10,
        /// <summary>A share of this kind.</summary>
        POWERPOINT = 11,
        /// <summary>A share of this kind.</summary>
        CONFLUENCE = 12,
        /// <summary>A share of this kind.</summary>
        SHAREPOINT = 13,
        /// <summary>A share of this kind.</summary>
        GITHUBPAGE = 14,
        /// <summary>A share of this kind.</summary>
        ARCHIEF = 15,
        /// <summary>A share of this kind.</summary>
        SPREADSHEET = 16
    }
}
