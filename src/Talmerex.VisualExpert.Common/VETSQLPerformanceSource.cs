/*
 * protobuf-net contract with the full SQL text as field 3 and the execution time as field 4.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    public class VETSQLPerformanceSource
    {
        [ProtoMember(3)]
        public string SQLFullText
        {
            get; set;
        }
        [ProtoMember(4)]
        public double ExecutionTime
        {
            get; set;
        }
    }
}
