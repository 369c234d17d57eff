using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions
{
    /// <summary>
    /// Custom Validation Exception
    /// </summary>
    public class VGValidationException : Exception
    {
        #region Constructor
        /// <summary>
        /// Custom Validation Exception Constructor
        /// </summary>
        /// <param name="error">The error.</param>
        public VGValidationException(VGValidationError error) : this()
        {
            // The chained this() has already created an empty list, so Add cannot hit a null list.
            ValidationErrors.Add(error);
        }

        /// <summary>
        /// Custom Validation Exception Constructor
        /// </summary>
        /// <param name="lstErrors">The LST errors.</param>
        public VGValidationException(List<VGValidationError> lstErrors) : this()
        {
            // A null argument leaves the empty list from this() in place. A non-null list is
            // stored by reference, so later changes the caller makes to it show up in
            // ValidationErrors.
            if (lstErrors != null)
                ValidationErrors = lstErrors;
        }

        /// <summary>
        /// Custom Validation Exception Constructor
        /// </summary>
        public VGValidationException() : base("Validation failure")
        {
            // Every constructor chains here, so ValidationErrors is never null after construction,
            // though the public setter can still assign null.
            ValidationErrors = new List<VGValidationError>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// List of Validation Errors
        /// </summary>
        /// <value>
        /// The validation errors.
        /// </value>
        public List<VGValidationError> ValidationErrors { get; set; }

        #endregion
    }
}
