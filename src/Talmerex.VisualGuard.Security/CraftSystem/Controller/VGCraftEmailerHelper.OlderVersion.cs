/*
 * Sends email through an SmtpClient built from SMTP settings that the controller's connection
 * provides. The settings are cached in the controller's cache and the client in a private field,
 * and both are filled on first use. ResetSmtpInfo clears both, so the next send reads fresh
 * settings and builds a new client.
 */
using System;
using System.Net;
using System.Net.Mail;
using Talmerex.VisualGuard.Security.Email;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Action;


namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Get the SMTP parameter used in emailer object <see cref="VGEmailer"/>
    /// </summary>
    internal class VGCraftEmailerHelper
    {
        /// <summary>
        /// Built once by GetSmtpClient and then reused, so later changes to the cached SMTP data
        /// reach it only after ResetSmtpInfo.
        /// </summary>
        private SmtpClient _smtpClient = null;

        /// <summary>
        /// get the parent <see cref="VGCraftController"/>
        /// </summary>
        public VGCraftController Controller { get; private set; }

        /// <summary>
        /// Constructor parent <see cref="VGCraftController"/> with the current parent 
        /// </summary>
        public VGCraftEmailerHelper(VGCraftController controller)
        {
            this.Controller = controller;
        }

        internal void ResetSmtpInfo()
        {
            Controller.Cache.SMTPData = null;
            _smtpClient = null;
        }
        
        public void SendEmail(VGEmail email)
        {
            // The message is disposed after sending, while the shared client is kept for later
            // sends.
            using (MailMessage msg = new MailMessage(email.GetSender(), email.GetTo()))
            {
                msg.Sender = email.GetSender();
                msg.Subject = email.GetSubject();
                msg.Body = email.GetMessage();
                msg.IsBodyHtml = email.IsBodyHtml;
                SmtpClient client = GetSmtpClient();
                client.Send(msg);
            }
        }

        internal Boolean HasSmtp()
        {
            // A null result is not cached, so each call made while no SMTP data exists queries the
            // connection again.
            return GetSmtpInfo() != null;
        }

        internal VGSmtpDataInformation GetSmtpInfo()
        {
            VGSmtpDataInformation smtpInfo = Controller.Cache.SMTPData;
            if (smtpInfo == null)
            {
                smtpInfo = Controller.Connection.GetSmtpData();
                Controller.Cache.SMTPData = smtpInfo;
            }
            return smtpInfo;
        }


        /// <summary>
        /// Get a SmtpClient object initialized with the Smtp parameters (host, port, user...
        /// </summary>
        internal SmtpClient GetSmtpClient()
        {
            // GetSmtpInfo must return settings here, because with none, reading Host throws;
            // callers can check HasSmtp first.
            if (_smtpClient == null)
            {
                VGSmtpDataInformation emailInfo = GetSmtpInfo();
                SmtpClient client = new SmtpClient(emailInfo.Host, emailInfo.Port);
                // An empty user name makes the client use the default credentials of the running
                // account instead of an explicit user and password.
                if (String.IsNullOrEmpty(emailInfo.UserName))
                {
                    client.UseDefaultCredentials = true;
                }
                else
                {
                    client.UseDefaultCredentials = false;
                    client.Credentials = new NetworkCredential(emailInfo.UserName, emailInfo.Password);
                }
                client.EnableSsl = emailInfo.EnableSSL;
                _smtpClient = client;
            }
            return _smtpClient;
        }
    }
}
