/*
 * Sends mail for the controller through an SmtpClient built from the repository's SMTP settings.
 * The settings are loaded from the connection and kept in the controller cache. The client is
 * built on first use and reused by later sends until ResetSmtpInfo clears both.
 */
using System.Net;
using System.Net.Mail;

using Talmerex.VisualGuard.Security.Email;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftEmailerHelper
    {
        public VGCraftController Controller { get; private set; }

        /// <summary>
        /// Shared by all sends on this helper; only GetSmtpClient assigns it and ResetSmtpInfo
        /// clears it.
        /// </summary>
        private SmtpClient _smtpClient = null;

        public VGCraftEmailerHelper(VGCraftController controller)
        {
            this.Controller = controller;
        }

        internal void ResetSmtpInfo()
        {
            this.Controller.Cache.SMTPData = null;
            _smtpClient = null;
        }

        public void SendEmail(VGEmail email)
        {
            // The message is disposed after sending, but the cached client is kept for later
            // sends.
            using (MailMessage msg = new MailMessage(email.GetSender(), email.GetTo()))
            {
                msg.Sender = email.GetSender();
                msg.Subject = email.GetSubject();
                msg.Body = email.GetMessage();
                msg.IsBodyHtml = email.IsBodyHtml;
                SmtpClient smtp = GetSmtpClient();
                smtp.Send(msg);
            }
        }

        internal bool HasSmtp()
        {
            return GetSmtpInfo() != null;
        }

        internal VGSmtpDataInformation GetSmtpInfo()
        {
            var smtpInfo = this.Controller.Cache.SMTPData;
            // A null result from the connection is cached as null, so the next call asks the
            // connection again.
            if (smtpInfo == null)
            {
                smtpInfo = this.Controller.Connection.GetSmtpData();
                this.Controller.Cache.SMTPData = smtpInfo;
            }

            return smtpInfo;
        }

        internal SmtpClient GetSmtpClient()
        {
            // The client is built once from the first SMTP settings read. ResetSmtpInfo clears
            // it so that the next call rebuilds it from fresh settings.
            if (_smtpClient == null)
            {
                var info = GetSmtpInfo();
                SmtpClient smtpClient = new SmtpClient(info.Host, info.Port);
                // With no user name, the client uses the process's default credentials.
                if (string.IsNullOrEmpty(info.UserName))
                {
                    smtpClient.UseDefaultCredentials = true;
                }
                else
                {
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new NetworkCredential(info.UserName, info.Password);
                }
                smtpClient.EnableSsl = info.EnableSSL;
                _smtpClient = smtpClient;
            }
            return _smtpClient;
        }
    }
}
