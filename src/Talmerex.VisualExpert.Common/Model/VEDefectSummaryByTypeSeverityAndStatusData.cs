/*
 * A protobuf-net row counting defects for one combination of severity, rule type and status; the
 * dashboard's GetDefectCount overloads filter these rows and sum their Count.
 */
using ProtoBuf;
using Talmerex.VisualExpert.VERuleEngine;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VEDefectSummaryByTypeSeverityAndStatusData
    {
        [ProtoMember(1)]
        public VERuleImpactLevel Severity { get; set; }

        [ProtoMember(2)]
        public VERuleType Type { get; set; }

        [ProtoMember(3)]
        public VEDefectStatus Status { get; set; }

        [ProtoMember(4)]
        public int Count { get; set; }
    }
}
