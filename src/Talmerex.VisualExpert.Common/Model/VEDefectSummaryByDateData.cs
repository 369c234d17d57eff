/*
 * A protobuf-net row giving the defect count for one date; GetDefectCount sums these over a range.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VEDefectSummaryByDateData
    {
        [ProtoMember(1)]
        public DateTime Date { get; set; }

        [ProtoMember(2)]
        public int Count { get; set; }
    }
}
