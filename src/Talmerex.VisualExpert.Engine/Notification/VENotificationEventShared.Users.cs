using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public partial class VENotificationEventShared
    {
        /// <summary>
        /// An access request (SHAREPENDING) goes to the owner of the share; any other share event
        /// goes to the users the share is given to, except the current user. Input that is not a
        /// VEShared notifies nobody.
        /// </summary>
        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            VEShared share = eventData as VEShared;
            if (share is null)
            {
                return new List<User>();
            }

            if (EventType == VENotificationEventType.Document_Requested)
            {
                return Engine.Users.GetUsers(new List<int> { share.OwnerId });
            }

            List<int> userIds = Engine.Shared.GetSharedUsersByUniqueId(share.UniqueId)
                .Select(x => x.UserId)
                .Where(id => id != Engine.VESession.UserId)
                .Distinct()
                .ToList();
            return Engine.Users.GetUsers(userIds);
        }
    }
}
