/*
 * Asks for an action of a given type on one notification, found by id, with free-form string
 * metadata.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationActionRequest
    {
        public int NotificationId { get; set; }

        public VENotificationActionType ActionType { get; set; }

        public Dictionary<string, string> MetaData { get; set; }
    }
}
