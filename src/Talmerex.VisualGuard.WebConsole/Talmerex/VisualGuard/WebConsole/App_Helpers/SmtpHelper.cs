/*
 * Checks SMTP settings by sending one real message from the given sender to the given recipient,
 * using the supplied host, port, credentials and SSL flag. Any failure surfaces as a single
 * wrapped exception.
 */
using System;
using System.Net;
using System.Net.Mail;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.App_Helpers
{
    internal static class SmtpHelper
    {
        #region internal methods
        internal static void ValidateSMTP(VGSmtpData smtpData,  MailAddress fromAddress, MailAddress toAddress, string subject = null, string body = null)
        {
            try
            {
                // These checks sit inside the try, so whatever they throw is wrapped below.
                VGArgumentValidation.CheckForNullReference(fromAddress, "From email address");
                VGArgumentValidation.CheckForNullReference(toAddress, "To email address");

                using (MailMessage mail = new MailMessage(fromAddress, toAddress))
                {
                    // A null or empty subject or body falls back to fixed test text, so callers
                    // can pass only the addresses.
                    if (String.IsNullOrEmpty(subject))
                    {
                        subject = "SMTP validated.";
                    }

                    if (String.IsNullOrEmpty(body))
                    {
                        body = "Congratulations !!! Your SMTP has been validated.";
                    }

                    mail.Subject = subject;
                    mail.Body = body;

                    using(SmtpClient client = new SmtpClient(smtpData.Host, smtpData.Port))
                    {
                        // An empty user name sends with the process's default credentials.
                        // Otherwise the stored user name and password are used.
                        if (String.IsNullOrEmpty(smtpData.UserName))
                        {
                            client.UseDefaultCredentials = true;
                        }
                        else
                        {
                            client.UseDefaultCredentials = false;
                            client.Credentials = new NetworkCredential(smtpData.UserName, smtpData.Password);
                        }

                        client.EnableSsl = smtpData.EnableSSL;

                        client.Send(mail);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null smtpData, is wrapped with the original
                // as its inner exception. It is then passed to VGTrace.TraceException, and the
                // returned value is thrown.
                throw VGTrace.TraceException(new VGInvalidOperationException("Couldn't validate SMTP credentials", ex));
            }
        }
        #endregion
    }
}
