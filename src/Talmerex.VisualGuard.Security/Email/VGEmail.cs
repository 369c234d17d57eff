namespace Talmerex.VisualGuard.Security.Email
{
    using System.Net.Mail;

    /// <summary>
    /// Class that represent an email.
    /// </summary>
    public class VGEmail
    {
        private VGMailAddress _sender;
        private VGMailAddress _reciper;
                
        /// <summary>
        /// Initializes a new instance of the <see cref="VGEmail"/> class.
        /// </summary>
        public VGEmail()
        {
        }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>The subject.</value>
        public string Subject { get; set; }        
        
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the message sent is an Html message.
        /// </summary>
        /// <value><c>true</c> if the message is html; otherwise, <c>false</c>.</value>
        public bool IsBodyHtml { get; set; }

        /// <summary>
        /// Gets or sets the sender email adress.
        /// </summary>
        /// <value>The sender email adress.</value>
        public string SenderEmail
        {
            get
            {
                // An unset address reads as an empty string rather than null.
                if (_sender == null) { return string.Empty; }
                return _sender.Address;
            }
            set
            {
                // This replaces the whole address object and carries over the current sender
                // display name, which has no setter of its own.
                _sender = new VGMailAddress(value, SenderDisplayName);
            }
        }

        /// <summary>
        /// Gets the sender display name.
        /// </summary>
        /// <value>The sender display name.</value>
        public string SenderDisplayName
        {
            get
            {
                if (_sender == null) { return string.Empty; }
                return _sender.DisplayName;
            }
        }

        /// <summary>
        /// SenderEmail must have been set first, because _sender stays null until then. The address
        /// is validated here by MailAddress, not in the setter.
        /// </summary>
        internal MailAddress GetSender()
        {
            return _sender.CreateMailAdress();
        }

        /// <summary>
        /// Gets or sets the reciper email.
        /// </summary>
        /// <value>The reciper email.</value>
        public string ReciperEmail
        {
            get
            {
                if (_reciper == null) { return string.Empty; }
                return _reciper.Address;
            }
            set
            {
                _reciper = new VGMailAddress(value, SenderDisplayName);
            }
        }

        /// <summary>
        /// Gets the reciper display name.
        /// </summary>
        /// <value>The reciper display name.</value>
        public string ReciperDisplayName
        {
            get
            {
                if (_reciper == null) { return string.Empty; }
                return _reciper.DisplayName;
            }
        }

        /// <summary>
        /// ReciperEmail must have been set first, because _reciper stays null until then.
        /// </summary>
        internal MailAddress GetTo()
        {
            return _reciper.CreateMailAdress();
        }

        internal string GetSubject()
        {
            // A null or empty subject is replaced by fixed text, so the outgoing message always
            // has a subject.
            if (string.IsNullOrEmpty(Subject)) { return "Undefine subject"; }
            return Subject;
        }

        internal string GetMessage()
        {
            // A null or empty body is likewise replaced by fixed text.
            if (string.IsNullOrEmpty(Message)) { return "Undefine message"; }
            return Message;
        }

        /// <summary>
        /// Tells if the content of this email is valid.
        /// </summary>
        /// <returns><c>true</c> if this email is valid; otherwise, <c>false</c>.</returns>
        public bool IsValid()
        {
            return true;
        }
    }
}
