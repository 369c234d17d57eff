/*
 * Flag set recording which kinds of data a stored component has, such as items, links, literals,
 * unresolved links, ancestors, attributes and comments. Marked for protobuf-net and for .NET
 * serialization.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract]
    public class VEComponentStorageInfo
    {
        /// <summary>
        /// The numbers 1 to 9 are protobuf field tags; stored data is read back by tag, so existing
        /// numbers must not change or be reused.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public bool HasItems { get; set; }
        [global::ProtoBuf.ProtoMember(2)]
        public bool HasLinks { get; set; }
        [global::ProtoBuf.ProtoMember(3)]
        public bool HasLiterals { get; set; }

        [global::ProtoBuf.ProtoMember(4)]
        public bool HasUnResolvedLinks { get; set; }

        [global::ProtoBuf.ProtoMember(5)]
        public bool HasAncestors { get; set; }

        [global::ProtoBuf.ProtoMember(6)]
        public bool HasUnresolvedComponentAncestors { get; set; }

        [global::ProtoBuf.ProtoMember(7)]
        public bool HasUnresolvedTypeAncestors { get; set; }

        [global::ProtoBuf.ProtoMember(8)]
        public bool HasAttributes { get; set; }

        [global::ProtoBuf.ProtoMember(9)]
        public bool HasComments { get; set; }

        public VEComponentStorageInfo()
        {
        }
    }
}
