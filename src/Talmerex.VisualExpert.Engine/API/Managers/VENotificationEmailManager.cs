/*
 * Sends one notification email, either directly over SMTP or through the hosted notification
 * runtime, depending on the CustomSMTP flag of the configuration held by the shared instance.
 * SetConfiguration must run before SendEmail; until then every send ends in a caught exception and
 * a false result. SendEmail never throws to its caller: validation failures, address parsing
 * errors, SMTP errors and runtime failures are logged and reported as false. On the SMTP path the
 * body, inline resources and attachments are assembled into a MailMessage; on the other path they
 * are copied into a NotificationEmailRequest.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Configuration;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.Notification.Email.Common.Model;
using Talmerex.Notification.Email.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;

namespace Talmerex.VisualExpert.Engine.API.Managers
{
    public sealed class VENotificationEmailManager
    {
        /// <summary>
        /// Shared process-wide instance, so the configuration set on it applies to every caller.
        /// </summary>
        public static VENotificationEmailManager Instance { get; } = new VENotificationEmailManager();

        /// <summary>
        /// Null until SetConfiguration is called, and SendEmail refuses to send while it is null.
        /// </summary>
        public VESMTPConfiguration Configuration { get; private set; }

        public void SetConfiguration(VESMTPConfiguration configuration)
        {
            Configuration = configuration;
        }

        /// <summary>
        /// Send an email notification
        /// </summary>
        /// <param name="emailMessage">Email Message</param>
        /// <returns>true or false</returns>
        public bool SendEmail(VENotificationEmailMessage emailMessage, ProductLicenseInfo productLicenseInfo)
        {
            // The checks below throw inside this try, so a null message or a missing configuration
            // is logged and returns false instead of reaching the caller.
            try
            {
                if (emailMessage == null)
                {
                    throw new VECustomException("Email Message can not be null", ExceptionType.Generic);
                }

                if (Configuration == null)
                {
                    throw new VECustomException("Email configuration is not yet configured", ExceptionType.Generic);
                }

                // A message without a recipient is not treated as an error: it returns false
                // without logging anything.
                if (VECommonHelper.IsNullOrEmpty(emailMessage.ToAddress))
                {
                    return false;
                }

                // The ?? operator only replaces null, so an empty or whitespace display name on
                // the message does not fall back to the configured value; it goes straight to the
                // localized resource below.
                var displayName = emailMessage.FromDisplayName ?? Configuration.FromDisplayName;
                if (string.IsNullOrWhiteSpace(displayName))
                {
                    displayName = VEResourceManagerHelper.GetResourceValue("VEE_Notification_Email_FromDisplayName");
                }

                if (Configuration.CustomSMTP)
                {                    
                    // MailAddress parses the text and throws on a malformed address, which ends in
                    // the catch and a false result.
                    MailAddress addressTo = new MailAddress(emailMessage.ToAddress);
                    MailAddress addressFrom = new MailAddress(Configuration.FromAddress, displayName);

                    using (var mail = new MailMessage(addressFrom, addressTo)
                    {
                        Subject = emailMessage.Subject,
                        IsBodyHtml = emailMessage.IsBodyHtml
                    })
                    {
                        // Both reply-to addresses can be present. The message's own address is
                        // added first, then the configured one.
                        if (!VECommonHelper.IsNullOrEmpty(emailMessage.ReplyToAddress))
                        {
                            mail.ReplyToList.Add(emailMessage.ReplyToAddress);
                        }

                        if (!VECommonHelper.IsNullOrEmpty(Configuration.ReplyToAddress))
                        {
                            mail.ReplyToList.Add(Configuration.ReplyToAddress);
                        }

                        if (emailMessage.Headers != null)
                        {
                            foreach (var header in emailMessage.Headers)
                            {
                                // The indexer sets rather than appends, so each supplied value
                                // replaces any header of the same name.
                                mail.Headers[header.Key] = header.Value;
                            }
                        }

                        // Stays null for plain-text messages. Inline attachments are rejected
                        // below in that case, so it is non-null whenever a linked resource is
                        // added to it.
                        AlternateView htmlView = null;

                        // Create html mail body with image inline
                        if (emailMessage.IsBodyHtml)
                        {
                            htmlView = AlternateView.CreateAlternateViewFromString(
                                emailMessage.Body ?? string.Empty,
                                null,
                                MediaTypeNames.Text.Html);
                        }

                        // Read attachements
                        if (!VECommonHelper.IsNullOrEmpty(emailMessage.Attachments))
                        {
                            // Null entries are skipped, and entries with no content are logged and
                            // skipped, so neither aborts the send.
                            foreach (var attachment in emailMessage.Attachments.Where(a => a != null))
                            {
                                if (attachment.Content == null || attachment.Content.Length == 0)
                                {
                                    VETraceHelper.Write($"Attachment '{attachment.FileName}' has no content.");
                                    continue;
                                }

                                // The media type is detected from the content bytes, not from the
                                // file name.
                                var mediaType =
                                    VEFileHelper.GetMediaType(attachment.Content);

                                // A missing file name is built from the ContentId, or from a new
                                // GUID when that is also empty, plus an extension for the detected
                                // media type. The generated name is written back onto the caller's
                                // attachment object.
                                if (VECommonHelper.IsNullOrEmpty(attachment.FileName))
                                {
                                    var baseName = attachment.ContentId;
                                    if (VECommonHelper.IsNullOrEmpty(baseName))
                                    {
                                        baseName = Guid.NewGuid().ToString();
                                    }

                                    attachment.FileName =
                                        baseName +
                                        VEFileHelper.GetFileExtensionFromMediaType(mediaType);
                                }

                                if (attachment.IsInline)
                                {
                                    // Failing either check aborts the whole send, not just this
                                    // attachment.
                                    if (!emailMessage.IsBodyHtml)
                                    {
                                        throw new VECustomException($"Inline attachment '{attachment.FileName}' requires HTML email body.", ExceptionType.Generic);
                                    }

                                    if (VECommonHelper.IsNullOrEmpty(attachment.ContentId))
                                    {
                                        throw new VECustomException($"Inline attachment '{attachment.FileName}' must have ContentId.", ExceptionType.Generic);
                                    }

                                    // Create new ms for each Linkedresource
                                    // Cannot reuse share stream between 2 emails
                                    var inlineImage =
                                        new LinkedResource(
                                            new MemoryStream(attachment.Content),
                                            mediaType)
                                        {
                                            ContentId = attachment.ContentId,
                                            TransferEncoding = TransferEncoding.Base64
                                        };
                                    
                                    // Keep FileName to help outlook to display images nicely
                                    // and allow to preview MP4, mpeg ...
                                    inlineImage.ContentType.Name = attachment.FileName;

                                    // Attached to the HTML view so that the HTML body can
                                    // reference it by its ContentId.
                                    htmlView.LinkedResources.Add(inlineImage);
                                }
                                else
                                {
                                    // Each regular attachment gets its own stream over the content
                                    // bytes and is disposed together with the message.
                                    var file =
                                        new Attachment(
                                            new MemoryStream(attachment.Content),
                                            attachment.FileName,
                                            mediaType);

                                    mail.Attachments.Add(file);
                                }
                            }
                        }

                        if (emailMessage.IsBodyHtml)
                        {
                            mail.AlternateViews.Add(htmlView);
                            // The HTML content travels only in the alternate view, so the plain
                            // Body is left empty.
                            mail.Body = string.Empty; // keep content clean
                        }
                        else
                        {
                            mail.Body = emailMessage.Body;
                        }
                        using (var smtp = new SmtpClient())
                        {
                            smtp.Host = Configuration.SmtpHost;
                            smtp.Port = Configuration.SmtpPort;
                            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                            // Any non-zero socket option enables SSL; the specific value is not
                            // distinguished.
                            smtp.EnableSsl = Configuration.SecureSocketOption != 0;

                            // Credentials are set only when authentication is enabled; otherwise
                            // the client sends without explicit credentials.
                            if (Configuration.UseAuthentication)
                            {
                                smtp.Credentials = new NetworkCredential(
                                    Configuration.Username,
                                    Configuration.Password);
                            }
                            smtp.Send(mail);
                        }

                        // Reaching this line means Send returned without throwing. Any SMTP
                        // failure throws and becomes false in the catch.
                        return true;
                    }
                }
                else
                {
                    List<EmailAttachment> attachments = new List<EmailAttachment>();
                    // Copies attachments into the hosted service's model. Unlike the SMTP path, it
                    // applies no filtering of null entries or empty content.
                    emailMessage.Attachments?.ForEach(x => attachments.Add(new EmailAttachment() { Content = x.Content, ContentId = x.ContentId, FileName = x.FileName, IsInline = x.IsInline }));

                   
                    var mailService = new NotificationEmailRuntime();
                    var msgToSend = new NotificationEmailRequest
                    {
                        To = new List<string> { emailMessage.ToAddress },
                        From = "notification@notifications.example",
                        FromDisplayName = displayName,
                        Subject = emailMessage.Subject,
                        Body = emailMessage.Body,
                        Attachments = attachments,
                        Product = "VE",
                        Tag = emailMessage.Tag,
                        IsHtml = emailMessage.IsBodyHtml
                    };

                    // The runtime returns a pair: a response in the first item, or an error in the
                    // second.
                    var response = mailService.NotifyViaEmail(msgToSend, productLicenseInfo, default);
                    if (response.Item1 != null)
                    {
                        return response.Item1.IsSuccess;
                    }
                    else
                    {
                        // The error is only logged here, and control then falls through to the
                        // false return below.
                        VETraceHelper.Write(response.Item2.ErrorMessage);
                    }
                }

                return false;
            }
            catch (Exception z)
            {
                VETraceHelper.WriteException(z);
            }

            return false;
        }

        /// <summary>
        /// Builds a map from attachment key to base64 content. Inline attachments are keyed by
        /// ContentId and the others by FileName. Dictionary.Add throws on a duplicate or null key,
        /// so two attachments that share a key make the whole call fail.
        /// </summary>
        private static Dictionary<string, string> ReadFileAndAddAttchments(List<VEEmailAttachment> emailAttachments)
        {
            var eAttachments = new Dictionary<string, string>();

            foreach (var vEEmailAttachment in emailAttachments)
            {
                //get bytes then convert to base64
                var base64 = Convert.ToBase64String(vEEmailAttachment.Content);
                string key = vEEmailAttachment.FileName;
                if (vEEmailAttachment.IsInline)
                {
                    key = vEEmailAttachment.ContentId;
                }
                eAttachments.Add(key, base64);
            }

            return eAttachments;
        }
    }
}
