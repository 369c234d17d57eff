/*
 * Plain description of one notification action: its type, display text and URL.
 */
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationAction
    {
        public VENotificationActionType Type { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }
}
