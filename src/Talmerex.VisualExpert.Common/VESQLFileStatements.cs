/*
 * protobuf-net contract carrying one Contents string as field 3.
 */
using ProtoBuf;
namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    public class VESQLFileStatements
    {
        [ProtoMember(3)]
        public string Contents
        {
            get; set;
        }
    }
}
