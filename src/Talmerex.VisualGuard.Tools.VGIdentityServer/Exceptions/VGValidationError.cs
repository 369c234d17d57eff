namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions
{
    /// <summary>
    /// Validation Error Custom class
    /// </summary>
    public class VGValidationError
    {
        #region Constructor
        /// <summary>
        /// Validation Error Custom class Constructor
        /// </summary>
        public VGValidationError()
        { }

        /// <summary>
        /// Validation Error Custom class Constructor
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="errorMessage">The error message.</param>
        public VGValidationError(string propertyName, string errorMessage) :
            this(propertyName, errorMessage, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Validation Error Custom class Constructor
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="code">The code.</param>
        /// <param name="severityType">Type of the severity.</param>
        public VGValidationError(string propertyName, string errorMessage, string code, string severityType)
        {
            // The two-argument constructor passes string.Empty for Code and SeverityType, while
            // the parameterless constructor leaves all four properties null.
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
            Code = code;
            SeverityType = severityType;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the type of the severity.
        /// </summary>
        /// <value>
        /// The type of the severity.
        /// </value>
        public string SeverityType { get; set; }
        #endregion
    }
}
