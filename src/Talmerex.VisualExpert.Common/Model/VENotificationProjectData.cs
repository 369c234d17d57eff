/*
 * Project notification data; no fields of its own, only the ProjectData tag.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationProjectData : VENotificationData
    {
        public override string GetTag()
        {
            return "ProjectData";
        }
    }
}
