using System;
using System.Net;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	/// <summary>
	/// Web fault whose detail body carries the reason text, with Status defaulting to "Error".
	/// Mono's System.ServiceModel.Web has no WebFaultException&lt;T&gt;: the fault derives from its base,
	/// FaultException&lt;T&gt;, and VGWebFaultErrorHandler answers it with its status code.
	/// </summary>
	public class VGWebFaultException : System.ServiceModel.FaultException<VGSServiceError>
	{
		string _msg = null;

		public VGWebFaultException(HttpStatusCode code, string reason, Exception ex)
			: base(new VGSServiceError { ErrorMessage = reason }, new System.ServiceModel.FaultReason(reason ?? string.Empty))
		{
			// Kept separately so Message returns the reason rather than the base exception's
			// message.
			this._msg = reason;
			// Hides the base status code with a property of the same name, readable on this type.
			this.StatusCode = code;
		}

		public VGWebFaultException(HttpStatusCode code, string reason)
			: this(code, reason, null)
		{
			this.StatusCode = code;
		}

		/// <summary>
		/// Returns null when the reason passed in is null.
		/// </summary>
		public override string Message
		{
			get
			{
				return _msg;
			}
		}

		public HttpStatusCode StatusCode { get; private set; }
	}

	/// <summary>
	/// Represents an error that has occurred during any service operation.
	/// </summary>
	public class VGSServiceError
	{

		public VGSServiceError()
		{
			this.Status = "Error";
		}

		/// <summary>
		/// Gets or sets the message that proxies will return to client applications.
		/// </summary>
		public string ErrorMessage { get; set; }

		/// <summary>
		/// Gets or sets a value that indicates the overall status of the application service operation, 
		/// whether it succeeded or resulted in some error. It might return "Success" or "Error"
		/// </summary>
		public string Status { get; set; }
	}

}
