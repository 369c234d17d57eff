/*
 * protobuf-net contract for one statement's figures, as fields 3 to 6.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    public class VEPLSQLPerformanceSource
    {
        [ProtoMember(3)]
        public string SQLFullText
        {
            get; set;
        }

        [ProtoMember(4)]
        public string ParsingSchema
        {
            get; set;
        }
        /// <summary>
        /// The blank line does not detach this attribute; it still makes ExecutionTime field 5.
        /// </summary>
        [ProtoMember(5)]

        public double ExecutionTime
        {
            get; set;
        }

        [ProtoMember(6)]
        public int Executions
        {
            get; set;
        }
    }
}
