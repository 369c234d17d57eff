/*
 * Protobuf-net snapshot of a user for notifications: names, email, user name, type and id, plus a
 * display name.
 */
using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationUserModel
    {
        [ProtoMember(1)]
        public string FirstName { get; set; }

        [ProtoMember(2)]
        public string LastName { get; set; }

        [ProtoMember(3)]
        public string Email { get; set; }

        [ProtoMember(4)]
        public string UserName { get; set; }

        [ProtoMember(5)]
        public VEUserType UserType { get; set; }

        [ProtoMember(6)]
        public int UserId { get; set; }

        /// <summary>
        /// Not serialized. An empty FirstName falls back to UserName; otherwise it is FirstName, a
        /// space and LastName, so a null LastName leaves a trailing space.
        /// </summary>
        [ProtoIgnore]
        public string FullName => VECommonHelper.IsNullOrEmpty(FirstName) ? UserName : FirstName + " " + LastName;
    }
}
