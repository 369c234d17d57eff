/*
 * Analysis notification data; it adds no fields and only changes the tag to AnalysisData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationAnalysisData : VENotificationData
    {
        public override string GetTag()
        {
            return "AnalysisData";
        }
    }
}
