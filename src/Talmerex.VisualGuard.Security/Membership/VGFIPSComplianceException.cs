using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Exception which is thrown by <see cref="VGFIPSCompliance"/> class 
    /// when any error happens in FIPS-compliant calls.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGFIPSComplianceException
		: Exception
    {
        /// <summary>
        /// Status code of FIPS-error
        /// </summary>
        public VGFIPSComplianceStatusCodes StatusCode
        {
            get
            {
                return _statusCode;
            }
        }

		// Field declaration
        VGFIPSComplianceStatusCodes _statusCode = VGFIPSComplianceStatusCodes.None;

		// Constructor

        /// <summary>
        /// Constructor of <see cref="VGFIPSComplianceException"/> class with <see cref="VGFIPSComplianceStatusCodes"/>.
        /// </summary>
        /// <param name="statusCode">status code.</param>
		public VGFIPSComplianceException (VGFIPSComplianceStatusCodes statusCode)
            : base (string.Empty, null)
        {
            _statusCode = statusCode;
        }

        /// <summary>
        /// Takes the message from the wrapped exception, so a null argument throws a
        /// NullReferenceException while the base constructor's arguments are being built.
        /// StatusCode is set to ProviderError.
        /// </summary>
        public VGFIPSComplianceException (Exception exceptionIfAny)
            : base (exceptionIfAny.Message, exceptionIfAny)
        {
			_statusCode = VGFIPSComplianceStatusCodes.ProviderError;
        }

		/// <summary>
		/// Constructor of <see cref="VGFIPSComplianceException"/> class with a status code and an inner exception.
		/// </summary>
        /// <param name="statusCode">status code.</param>
        /// <param name="exceptionIfAny">The exception that caused the error.</param>
        public VGFIPSComplianceException (VGFIPSComplianceStatusCodes statusCode, Exception exceptionIfAny)
			: base(exceptionIfAny.Message, exceptionIfAny)
        {
            _statusCode = statusCode;
        }

    }

}
