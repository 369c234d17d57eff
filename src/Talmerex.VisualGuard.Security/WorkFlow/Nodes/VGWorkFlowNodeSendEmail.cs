/*
 * Sends an email from a workflow node, taking SMTP settings from the workflow context's variables
 * and building the message from the node's configured fields. Execute validates the node, then
 * calls SendEmail, which resolves each recipient token through GetValue, drops empty entries and
 * ones MailAddress rejects, records the rejected ones in the transition log, and throws if none
 * remain. The body's line breaks become HTML breaks, a PDF or Excel document held in a workflow
 * variable can be attached, and the mail goes out through SmtpClient with either default or named
 * credentials. The seven string fields are serialized through the base class's value store under
 * fixed keys, written in GetObjectData and read back in the protected constructor.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable()]
    public class VGWorkFlowNodeSendEmail : VGWorkFlowNode, ISerializable
    {
        #region Variables
        /// <summary>
        /// Each string field holds configured text that SendEmail resolves before use: To is split
        /// into tokens and each token goes through GetValue, while From, Subject, Message and the
        /// display names go through GetValue directly.
        /// </summary>
        string _to;
        string _subject;
        string _from;
        string _message;
        string _receiverDisplayName;
        string _senderDisplayName;
        string _attachmentVariableName;

        #endregion Variables

        #region Properties
        /// <summary>
        /// Used as the class argument when SendEmail traces a recipient address that fails to
        /// parse.
        /// </summary>
        string ClassName
        {
            get { return "VGWorkFlowNodeSendEmail"; }
        }
        #endregion Properties

        #region Constructor

        #region VGWorkFlowNodeSendEmail
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeSendEmail() { }
        #endregion VGWorkFlowNodeSendEmail

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The receiver email address.
        /// </summary>
        [VGWorkflowDataMember()]
        public string To
        {
            get { return this._to; }
            set { this._to = value; }
        }

        /// <summary>
        /// The email subject.
        /// </summary>
        [VGWorkflowDataMember()]
        public string Subject
        {
            get { return this._subject; }
            set { this._subject = value; }
        }

        /// <summary>
        /// The sender email address.
        /// </summary>
        [VGWorkflowDataMember()]
        public string From
        {
            get { return this._from; }
            set { this._from = value; }
        }

        /// <summary>
        /// The email body.
        /// </summary>
        [VGWorkflowDataMember()]
        public string Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        /// <summary>
        /// The sender display name.
        /// </summary>
        [VGWorkflowDataMember()]
        public string SenderDisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(this._senderDisplayName))
                    return this._from;
                else
                    return this._senderDisplayName;
            }
            set { this._senderDisplayName = value; }
        }

        /// <summary>
        /// The receiver display name.
        /// </summary>
        [VGWorkflowDataMember()]
        public string ReceiverDisplayName
        {
            get { return this._receiverDisplayName; }
            set { this._receiverDisplayName = value; }
        }

        /// <summary>
        /// The workflow variable name for attachment.
        /// </summary>
        [VGWorkflowDataMember()]
        public string AttachmentVariableName
        {
            get { return this._attachmentVariableName; }
            set { this._attachmentVariableName = value; }
        }

        /// <summary>
        /// The SMTP HOST.
        /// </summary>
        string SMTP_Host { get; set; }

        /// <summary>
        /// The SMTP User Name.
        /// </summary>
        string SMTP_UserName { get; set; }
        /// <summary>
        /// The SMTP password.
        /// </summary>
        string SMTP_Password { get; set; }
        /// <summary>
        /// The SMTP Port.
        /// </summary>
        int SMTP_Port { get; set; }
        /// <summary>
        /// The SMTP Enable SSL.
        /// </summary>
        bool SMTP_EnableSSL { get; set; }
        #endregion Properties

        #region Methods

        #region Execute
        /// <summary>
        /// Runs validation and the send in order; any failure, including an SMTP error, comes out
        /// wrapped in a VGInvalidOperationException, so a caller sees a single exception type for
        /// this node.
        /// </summary>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);
                SendEmail(context, transition);
                // This puts the success first, so the address warnings SendEmail added with += are
                // kept after it.
                transition.Log = "Email Sent successfully" + transition.Log;
                // Clearing NextSequence leaves the choice of the next step to whatever handles the
                // returned transition.
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeSendEmail.", ex);
            }
        }
        #endregion Execute

        #region ValidateNode
        /// <summary>
        /// The checks run on the configured text, not on resolved values, so a token that resolves
        /// to an empty string still passes here and is filtered out later in SendEmail.
        /// </summary>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);

            // Check for SMTP host
            if (!context.Variables.Contains("SMTP_HOST"))
            {
                // Only SMTP_HOST is required at this point; the port, user name, password and SSL
                // variables are read later in SendEmail without being checked here.
                throw new VGInvalidOperationException("Could not find SMTP Host.");
            }

            VGArgumentValidation.CheckForEmptyString(To, "To");
            VGArgumentValidation.CheckForEmptyString(Subject, "Subject");
            VGArgumentValidation.CheckForEmptyString(From, "From");
            VGArgumentValidation.CheckForEmptyString(Message, "Message");
        }
        #endregion ValidateNode

        #region Send E-mail Method

        /// <summary>
        /// Send email method.
        /// </summary>
        /// <param name="context">The wf context.</param>
        /// <param name="transition">The wf transition.</param>
        private void SendEmail(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // The five SMTP settings come only from context variables; the SMTP_* properties of
            // this class are not read in this method.
            var smtpHost = context.Variables["SMTP_HOST"].GetValue<string>();
            var smtpPort = context.Variables["SMTP_PORT"].GetValue<int>();
            var smtpUserName = context.Variables["SMTP_USERNAME"].GetValue<string>();
            var smtpPassword = context.Variables["SMTP_PASSWORD"].GetValue<string>();
            var smtpEnableSsl = context.Variables["SMTP_ENABLESSL"].GetValue<bool>();



            var receiverEmailAddressList = this.To.Split(',', ';');
            List<string> validEmailAddressList = new List<string>();
            string mailAddress = null;

            //Validate receiver email addresses
            foreach (var receiver in receiverEmailAddressList)
            {
                // Null or Empty entry
                if (string.IsNullOrWhiteSpace(receiver))
                {
                    // Do nothing if null or empty
                    continue;
                }

                // A token can itself be an expression that GetValue turns into an address, so the
                // address is validated after resolution rather than before it.
                mailAddress = this.GetValue<string>(context, receiver);

                // Mail address is null or empty
                if (string.IsNullOrWhiteSpace(mailAddress))
                {
                    // Do nothing if null or empty
                    continue;
                }

                // The MailAddress built here is discarded; it serves only as a parse test, and an
                // address that fails it is skipped instead of stopping the whole send.
                try
                {
                    // If invalid email address, MailAddress constructor throws exception
                    var email = new System.Net.Mail.MailAddress(mailAddress);
                }
                catch (Exception mailAddressParseException)
                {
                    // Log failure
                    VGTrace.WriteError("Receiver Email: MailAddress: '" + mailAddress + "' is invalid.", this.ClassName, "SendEmail");
                    VGTrace.TraceException(mailAddressParseException);
                    // Each rejected address adds a new line to the transition log, for example
                    // "\nReceiver email 'bad' failed to parse.", which Execute later prefixes with
                    // the success text.
                    transition.Log += string.Format("{0}Receiver email '{1}' failed to parse.", Environment.NewLine, mailAddress);
                    continue;
                }

                validEmailAddressList.Add(mailAddress);
            }

            // If every token was empty, resolved to nothing or failed to parse, nothing is sent
            // and the node fails.
            if (validEmailAddressList.Count == 0)
            {
                throw new VGInvalidOperationException("No or invalid receiver email address found to send an email.");
            }

            var fromEmailAddress = From;
            // Retrieve from email address
            var fromMailAddress = this.GetValue<string>(context, fromEmailAddress);

            // Create message.
            using (var message = new MailMessage())
            {
                // Because the SenderDisplayName getter already falls back to From, this fallback
                // to the resolved address only takes effect when From itself is empty.
                var senderDisplayName = string.IsNullOrEmpty(this.SenderDisplayName) ? fromMailAddress : this.SenderDisplayName;
                // The display name is also passed through GetValue, and the same MailAddress is
                // then used as both Sender and From.
                message.Sender = new MailAddress(fromMailAddress, this.GetValue<string>(context, senderDisplayName));
                message.From = message.Sender;

                // Every recipient gets the same configured display name when one is set; otherwise
                // each recipient's own address is used as its display name.
                string receiverDisplayNameTemp = string.Empty;
                foreach (var receiver in validEmailAddressList)
                {
                    receiverDisplayNameTemp = string.IsNullOrEmpty(this.ReceiverDisplayName) ? receiver : this.ReceiverDisplayName;
                    message.To.Add(new MailAddress(receiver, this.GetValue<string>(context, receiverDisplayNameTemp)));
                }
                // The resolved body, not the configured text, is what gets converted below.
                message.Body = this.GetValue<string>(context, this.Message);
                if (!string.IsNullOrWhiteSpace(message.Body))
                {
                    // Only "\n" is replaced, so "a\r\nb" becomes "a\r<br>b"; the replacement suits
                    // the IsBodyHtml flag set below.
                    if (message.Body.Contains("\n") || message.Body.Contains("\r\n"))
                    {
                        message.Body = message.Body.Replace("\n", "<br>");
                    }
                }

                // ValidateNode has already rejected an empty Subject, and when this branch does
                // run it changes the node's stored subject, not just this message.
                if (string.IsNullOrEmpty(this.Subject))
                {
                    this.Subject = "No Subject";
                }
                message.Subject = this.GetValue<string>(context, this.Subject);
                // The body is always sent as HTML, whether or not any line breaks were converted.
                message.IsBodyHtml = true;

                #region Attachment
                // An attachment is added only when the variable exists, is of type
                // VGWorkflowDocument and holds a VGWorkFlowDocumentation value; in any other case
                // the mail is sent without one.
                if (!String.IsNullOrWhiteSpace(_attachmentVariableName))
                {
                    // The configured name goes through GetVariableName first, so the lookup key
                    // can differ from the text stored in the field.
                    var attachmentvariableName = GetVariableName(_attachmentVariableName);
                    if (context.Variables.Contains(attachmentvariableName))
                    {
                        VGWorkFlowVariable var = context.Variables[attachmentvariableName];
                        if (var != null && var.VariableType == VGWorkFlowVariableType.VGWorkflowDocument && var.Value != null)
                        {
                            if (var.Value is VGWorkFlowDocumentation)
                            {
                                VGWorkFlowDocumentation wfDoc = var.Value as VGWorkFlowDocumentation;
                                // The stream wraps the document bytes and is handed to the
                                // Attachment, so it must stay open until Send completes inside
                                // this using block.
                                MemoryStream wfMemoryStream = new MemoryStream(wfDoc.Data);

                                // The file extension is appended to the stored file name: a PDF
                                // document named "report" is attached as "report.pdf", and an
                                // Excel one as "report.xlsx"; any other document type attaches
                                // nothing.
                                if (wfDoc.DocumentType == VGWorkflowDocumentType.PDF)
                                {
                                    string fileName = string.Format("{0}.{1}", wfDoc.FileName, "pdf");
                                    message.Attachments.Add(new Attachment(wfMemoryStream, fileName, "application/pdf"));
                                }
                                else if (wfDoc.DocumentType == VGWorkflowDocumentType.Excel)
                                {
                                    string fileName = string.Format("{0}.{1}", wfDoc.FileName, "xlsx");
                                    message.Attachments.Add(new Attachment(wfMemoryStream, fileName, "application/vnd.ms-excel"));
                                }
                            }
                        }
                    }
                }
                #endregion

                using (var smtpClient = new SmtpClient(smtpHost, smtpPort))
                {
                    // An empty SMTP user name selects the default credentials of the running
                    // process; otherwise the user name and password from the variables are sent.
                    if (string.IsNullOrEmpty(smtpUserName))
                    {
                        smtpClient.UseDefaultCredentials = true;
                    }
                    else
                    {
                        smtpClient.UseDefaultCredentials = false;
                        smtpClient.Credentials = new NetworkCredential(smtpUserName, smtpPassword);

                        // Use TLS 1.1 / TLS 1.2 security protocol.
                        try
                        {
                            // ServicePointManager.SecurityProtocol is process-wide, so this
                            // setting also applies to other connections made by the same process;
                            // it is only set when named credentials are used.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        }
                        catch (Exception protocolException)
                        {
                            // If setting the protocol fails, the exception is traced and the send
                            // still goes ahead.
                            VGTrace.TraceException(protocolException);
                        }
                    }

                    // SSL follows the SMTP_ENABLESSL variable alone, independent of which
                    // credential branch was taken.
                    smtpClient.EnableSsl = smtpEnableSsl;
                    smtpClient.Send(message);
                }

            }

        }

        #endregion

        #endregion Methods

        #region Serialization Constructor

        #region VGWorkFlowNodeSendEmail
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected VGWorkFlowNodeSendEmail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each field is restored only if its key is present, so data written before a key
            // existed leaves that field null; the keys must match those written in GetObjectData.
            if (this._serializationValues.ContainsKey("to"))
            {
                this._to = this._serializationValues.GetValue<string>("to");
            }

            if (this._serializationValues.ContainsKey("subject"))
            {
                this._subject = this._serializationValues.GetValue<string>("subject");
            }

            if (this._serializationValues.ContainsKey("from"))
            {
                this._from = this._serializationValues.GetValue<string>("from");
            }

            if (this._serializationValues.ContainsKey("message"))
            {
                this._message = this._serializationValues.GetValue<string>("message");
            }

            if (this._serializationValues.ContainsKey("senderDisplayName"))
            {
                // The raw field is restored, not the getter's fallback to From, so an unset sender
                // display name stays unset after a round trip.
                this._senderDisplayName = this._serializationValues.GetValue<string>("senderDisplayName");
            }

            if (this._serializationValues.ContainsKey("receiverDisplayName"))
            {
                this._receiverDisplayName = this._serializationValues.GetValue<string>("receiverDisplayName");
            }

            if (this._serializationValues.ContainsKey("attachmentVariableName"))
            {
                this._attachmentVariableName = this._serializationValues.GetValue<string>("attachmentVariableName");
            }
        }
        #endregion VGWorkFlowNodeSendEmail

        #endregion Serialization Constructor

        #region Serialization


        #region ISerializable
        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo 
        /// with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The information and data needed to serialize or deserialize an object.</param>
        /// <param name="context">The streaming context for the serialization.</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base state is written first, then this node's keys are added to the shared value
            // store, and the store is copied into info last, so any key set after
            // LoadSerializationInfo would not be saved.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("to", this._to);
            this._serializationValues.SetValue<string>("subject", this._subject);
            this._serializationValues.SetValue<string>("from", this._from);
            this._serializationValues.SetValue<string>("message", this._message);
            this._serializationValues.SetValue<string>("senderDisplayName", this._senderDisplayName);
            this._serializationValues.SetValue<string>("receiverDisplayName", this._receiverDisplayName);
            this._serializationValues.SetValue<string>("attachmentVariableName", this._attachmentVariableName);
            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable


        #endregion Serialization

    }
}
