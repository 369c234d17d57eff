using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
	/// <summary>
	/// The Visual Guard security administration exception.
	/// </summary>
    [Serializable]
    public sealed class VGAdministrationException : SecurityException, ISerializable
	{
		/// <summary>
		/// Stays Undefine (0) when the exception is rebuilt from serialized data without an error
		/// number.
		/// </summary>
		private CodeError _code = CodeError.Undefine;
        internal VGAdministrationException(string message, CodeError code)
			: base(message)
		{
			_code = code;
		}

        /// <summary>
        /// Restores the code from the "ErrorNumber" entry; the key must match the one written in
        /// GetObjectData or deserialization fails.
        /// </summary>
        internal VGAdministrationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			ErrorNumber = info.GetInt32("ErrorNumber");
		}

		/// <summary>
		/// Writes the code as an integer under "ErrorNumber" after the base data, so a round trip
		/// keeps VGCodeError.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ErrorNumber", ErrorNumber);
		}

		/// <summary>
		/// Get the code error.
		/// </summary>
		public int ErrorNumber
		{
			get { return (int)_code; }
            // Private setter exists only for the deserialization constructor; any integer is cast
            // without a range check.
            private set { _code = (CodeError)value; }
		}

		/// <summary>
        /// Get the Visual Guard Code Error.
		/// </summary>
        public CodeError VGCodeError
		{
			get { return _code; }
		}

        /// <summary>
        /// Visual Guard Code Error.
        /// </summary>
        public enum CodeError
        {
            /// <summary>
            /// Undefine error.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// No principal error.
            /// </summary>
            NoPrincipal, // 1 
            /// <summary>
            /// No grant access error.
            /// </summary>
            NoAccess, // 2
            /// <summary>
            /// Licence Expired.
            /// </summary>
            LicenceExpired, // 3
            /// <summary>
            /// Limited Licence.
            /// </summary>
            LimitedLicence, // 4
            /// <summary>
            /// Too many users.
            /// </summary>
            TooManyUsers, // 5
            FeatureNotLicensed // 6
        }
	}
}
