/*
 * Holds a search keyword and its case-sensitivity flag, serialized with protobuf under tags 1 and
 * 2.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    [ProtoBuf.ProtoContract()]
    public class VESearchResultParams 
    {
        [ProtoBuf.ProtoMember(1)]
        public string SearchKeyword { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool IsCaseSensitive { get; set; }
    }
}
