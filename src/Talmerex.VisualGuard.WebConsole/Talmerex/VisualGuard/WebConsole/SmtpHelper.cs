/*
 * Checks SMTP settings by sending one real mail message from the given sender to the given
 * recipient through the configured host and port. When the settings hold a user name, their
 * credentials are used; otherwise the process's default credentials are used. Any failure,
 * including a missing address, is traced and rethrown wrapped in a single
 * VGInvalidOperationException, so callers only need to catch that type.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Net;
using System.Net.Mail;

namespace Talmerex.VisualGuard.WebConsole
{
    internal static class SmtpHelper
    {
        internal static void ValidateSMTP(VGSmtpData smtpData, MailAddress fromAddress, MailAddress toAddress, string subject = null, string body = null)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(fromAddress, "From email address");

                VGArgumentValidation.CheckForNullReference(toAddress, "To email address");

                VGTrace.WriteVerbose("SmtpHelper.ValidateSMTP -> Starting SmtpClient to validate SMTP.");

                using (MailMessage message = new MailMessage(fromAddress, toAddress))
                {
                    // A null or empty subject or body falls back to fixed test text, so callers
                    // may leave both out.
                    if (string.IsNullOrEmpty(subject))
                    {
                        subject = "SMTP validated.";
                    }

                    if (string.IsNullOrEmpty(body))
                    {
                        body = "Congratulations !!! Your SMTP has been validated.";
                    }

                    message.Subject = subject;
                    message.Body = body;

                    using (SmtpClient smtpClient = new SmtpClient(smtpData.Host, smtpData.Port))
                    {
                        if (string.IsNullOrEmpty(smtpData.UserName))
                        {
                            smtpClient.UseDefaultCredentials = true;
                        }
                        else
                        {
                            smtpClient.UseDefaultCredentials = false;
                            smtpClient.Credentials = new NetworkCredential(smtpData.UserName, smtpData.Password);                            
                            try
                            {
                                // This changes the process-wide protocol setting for later
                                // connections, not just for this client. It is tried only when
                                // explicit credentials are set, and if it fails the error is
                                // traced and the send still goes ahead.
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }
                        }

                        smtpClient.EnableSsl = smtpData.EnableSSL;

                        VGTrace.WriteVerbose("SmtpHelper.ValidateSMTP - > Executing SmtpClient to validate SMTP.");

                        // Send blocks until the server accepts or rejects the message; a
                        // rejection, a bad host or an authentication failure throws and reaches
                        // the outer catch.
                        smtpClient.Send(message);

                        VGTrace.WriteVerbose("SmtpHelper.ValidateSMTP - > Executed SmtpClient to validate SMTP.");
                    }
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(new VGInvalidOperationException("Couldn't validate SMTP credentials", exception));
            }
        }
    }
}
