// Stand-in for the vendor's hosted e-mail client (Talmerex.Notification.Email.Runtime; not in the
// repository): only the members the VisualExpert engine calls. The hosted service can't be
// reached from here, so every request answers with an error and nothing is sent; the engine then
// traces the error (mail goes out only through the SMTP path it also has).
using System;
using System.Collections.Generic;
using System.Threading;
using Talmerex.Notification.Email.Common.Model;

namespace Talmerex.Notification.Email.Runtime
{
    public class NotificationEmailRuntime
    {
        public Tuple<NotificationEmailResponse, NotificationEmailError> NotifyViaEmail(NotificationEmailRequest request, ProductLicenseInfo productLicenseInfo, CancellationToken cancellationToken)
        {
            NotificationEmailError error = new NotificationEmailError
            {
                ErrorMessage = string.Format("The hosted e-mail service cannot be reached: '{0}' to {1} not sent.", request?.Subject, string.Join(", ", request?.To ?? new List<string>()))
            };
            return Tuple.Create<NotificationEmailResponse, NotificationEmailError>(null, error);
        }
    }
}

namespace Talmerex.Notification.Email.Common.Model
{
    public class NotificationEmailRequest
    {
        public List<string> To { get; set; }
        public string From { get; set; }
        public string FromDisplayName { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<EmailAttachment> Attachments { get; set; }
        public string Product { get; set; }
        public string Tag { get; set; }
        public bool IsHtml { get; set; }
    }

    public class EmailAttachment
    {
        public byte[] Content { get; set; }
        public string ContentId { get; set; }
        public string FileName { get; set; }
        public bool IsInline { get; set; }
    }

    public class ProductLicenseInfo
    {
        public string ComputerId { get; set; }
        public string RepositoryId { get; set; }
        public string RequestIdentifier { get; set; }
        public string LicenseKey { get; set; }
    }

    public class NotificationEmailResponse
    {
        public bool IsSuccess { get; set; }
    }

    public class NotificationEmailError
    {
        public string ErrorMessage { get; set; }
    }
}
