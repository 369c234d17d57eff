/*
 * Defect notification data; it adds no fields and only tags itself DefectData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationDefectData : VENotificationData
    {
        public override string GetTag()
        {
            return "DefectData";
        }
    }
}
