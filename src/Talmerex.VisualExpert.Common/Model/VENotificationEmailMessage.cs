/*
 * Holds what is needed to send one notification email: recipient, subject, a body that is HTML by
 * default, optional plain text, headers and attachments.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationEmailMessage
    {
        public string ToAddress { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string? FromDisplayName { get; set; }
        public bool IsBodyHtml { get; set; } = true;
        /// <summary>
        /// Header names compare case-insensitively, so Reply-To and reply-to set the same entry.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<VEEmailAttachment> Attachments { get; set; } = new List<VEEmailAttachment>();
        public string? ReplyToAddress { get; set; }
        public string? PlainTextBody { get; set; }
        public string? Tag { get; set; }
    }
}
