/*
 * Protobuf-serializable record holding an id, a level, a parent id and a list of child ids, under
 * fixed field numbers 1 to 4.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [ProtoContract]
    public class VERuleSetStorageMultifileInfo
    {
        [ProtoMember(1)]
        public int Id { get; set; }

        [ProtoMember(2)]
        public int Level { get; set; }

        [ProtoMember(3)]
        public int ParentId { get; set; }

        [ProtoMember(4)]
        public List<int> ChildrenIds { get; set; }
    }
}
