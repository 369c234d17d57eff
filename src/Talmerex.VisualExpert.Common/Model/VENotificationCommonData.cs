/*
 * Common notification data; it adds no fields and only overrides the tag to CommonData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationCommonData : VENotificationData
    {
        public override string GetTag()
        {
            return "CommonData";
        }
    }
}
