using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Documentation.Style
{
    /// <summary>
    /// Values are serialized by protobuf-net, so existing numbers must stay fixed and new formats
    /// must take new numbers.
    /// </summary>
    [ProtoContract]
    public enum VEDocumentationFormat
    {
        [ProtoEnum]
        PDF = 0, 
        [ProtoEnum]
        HTML = 1, 
        [ProtoEnum]
        RTF = 2,
        /// <summary>Opened with the program the shell associates with the file.</summary>
        [ProtoEnum]
        Auto = 3,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEDocumentationFormat.tsv).
        Excel = 4
    }
}
