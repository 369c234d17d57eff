/*
 * Carries a named byte array with an integer language code; the ProtoMember numbers 1 to 4 let
 * protobuf-net serialize it.
 */
using ProtoBuf;

#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{
    [ProtoContract]
    public class CommentHeader
    {
        /// <summary>
        /// Protobuf stores fields by these numbers, so changing them stops earlier serialized data
        /// from reading back into the same properties.
        /// </summary>
        [ProtoMember(1)]
        public int Id { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; } = null;

        [ProtoMember(3)]
        public byte[] Data { get; set; } = null;

        [ProtoMember(4)]
        public int Velanguage { get; set; }
    }
}
