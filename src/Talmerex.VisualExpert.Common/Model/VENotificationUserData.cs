/*
 * User notification data; no fields of its own, only the UserData tag.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationUserData : VENotificationData
    {
        public override string GetTag()
        {
            return "UserData";
        }
    }
}
