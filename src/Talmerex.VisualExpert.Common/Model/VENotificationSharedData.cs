/*
 * Shared notification data; among the subtypes here, the one with a field of its own, the shared
 * role, tagged SharedData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationSharedData : VENotificationData
    {
        [ProtoMember(1)]
        public VESharedRole SharedRole { get; set; }

        public override string GetTag()
        {
            return "SharedData";
        }
    }
}
