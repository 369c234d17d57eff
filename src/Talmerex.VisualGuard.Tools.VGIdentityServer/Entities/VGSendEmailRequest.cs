namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// Email request class
    /// </summary>
    public class VGSendEmailRequest
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSendEmailRequest"/> class.
        /// </summary>
        public VGSendEmailRequest()
        { }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>
        /// The subject.
        /// </value>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets to.
        /// </summary>
        /// <value>
        /// To.
        /// </value>
        public string To { get; set; }

        /// <summary>
        /// Gets or sets from.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        public string From { get; set; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        /// <value>
        /// The body.
        /// </value>
        public string Body { get; set; }

        #endregion
    }
}
