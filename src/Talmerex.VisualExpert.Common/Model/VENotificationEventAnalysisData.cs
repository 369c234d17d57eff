/*
 * Event data naming the project and analysis by id and name; its field numbers may repeat the
 * base's because protobuf-net nests subtype fields.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventAnalysisData : VENotificationEventData
    {
        [ProtoMember(1)]
        public int ProjectId { get; set; }
        [ProtoMember(2)]
        public string ProjectName { get; set; }
        [ProtoMember(3)]
        public int AnalyseId { get; set; }
        [ProtoMember(4)]
        public string AnalyseName { get; set; }
    }
}
