/*
 * A protobuf-net row counting defects for one severity and rule type pair, the element type of the
 * dashboard's NewTypeAndSeverityData.
 */
using ProtoBuf;
using Talmerex.VisualExpert.VERuleEngine;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VEDefectSummaryByTypeAndSeverityData
    {
        [ProtoMember(1)]
        public VERuleImpactLevel Severity { get; set; }

        [ProtoMember(2)]
        public VERuleType Type { get; set; }

        [ProtoMember(3)]
        public int Count { get; set; }
    }
}
