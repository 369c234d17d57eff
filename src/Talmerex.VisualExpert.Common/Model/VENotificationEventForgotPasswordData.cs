/*
 * Event data holding the user who asked for a password reset, plus a token string.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventForgotPasswordData : VENotificationEventData
    {
        [ProtoMember(1)]
        public VENotificationUserModel TriggerBy { get; set; }

        [ProtoMember(2)]
        public string Token { get; set; }
    }
}
