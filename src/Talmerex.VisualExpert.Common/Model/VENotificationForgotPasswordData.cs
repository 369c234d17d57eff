/*
 * Password reset notification data; no fields of its own, tag ForgotPasswordData.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationForgotPasswordData : VENotificationData
    {
        public override string GetTag()
        {
            return "ForgotPasswordData";
        }
    }
}
