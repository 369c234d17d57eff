/*
 * Task notification data; no fields of its own, only the TaskData tag.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationTaskData : VENotificationData
    {       
        public override string GetTag()
        {
            return "TaskData";
        }
    }
}
