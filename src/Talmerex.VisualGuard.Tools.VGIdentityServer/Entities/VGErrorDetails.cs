using System.Text;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Entities
{
    /// <summary>
    /// Class is used for storing the error
    /// </summary>
    public class VGErrorDetails
    {
        #region Constructor
        /// <summary>
        /// Used for constructing the VGErrorDetails
        /// </summary>
        public VGErrorDetails()
        {
            // The default is 422 (Unprocessable Entity), the same status used for validation
            // failures.
            StatusCode = 422;
        }

        /// <summary>
        /// Used for constructing the VGErrorDetails
        /// </summary>
        /// <param name="statusCode">The status code.</param>
        /// <param name="message">The message.</param>
        /// <param name="stackTrace">The stack trace.</param>
        public VGErrorDetails(int statusCode, string message, string stackTrace)
        {
            StatusCode = statusCode;
            Message = message;
            StackTrace = stackTrace;
        }

        /// <summary>
        /// Used for constructing the VGErrorDetails
        /// </summary>
        /// <param name="validationException">The validation exception.</param>
        public VGErrorDetails(VGValidationException validationException)
        {
            // Validation failures are always reported as 422, whatever the exception carries.
            StatusCode = 422;
            var strMessageBuilder = new StringBuilder();
            strMessageBuilder.AppendLine("Validation error has occured");
            // Each error adds two lines after the header. For example, two errors give five lines
            // in total, and an empty list gives only the header line.
            foreach (var error in validationException.ValidationErrors)
            {
                strMessageBuilder.AppendLine("PropertyName:" + error.PropertyName);
                strMessageBuilder.AppendLine("ErrorMessage:" + error.ErrorMessage);
            }
            Message = strMessageBuilder.ToString();
            // StackTrace is null if the exception was constructed but never thrown.
            StackTrace = validationException.StackTrace;
        }
        #endregion

        #region public Properties
        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        /// <value>
        /// The status code.
        /// </value>
        public int StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the stack trace.
        /// </summary>
        /// <value>
        /// The stack trace.
        /// </value>
        public string StackTrace { get; set; }
        #endregion

        #region public Methods
        /// <summary>
        /// Returns a JSON string of the object.
        /// </summary>
        public string ToJSONString()
        {
            // On a serialization failure this returns plain text rather than JSON, so callers
            // cannot assume the result parses.
            try
            {
                return JsonConvert.SerializeObject(this);
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
                return string.Format("VGErrorDetails -> Error while converting to json: {0}", ex.Message);
            }
        }
        #endregion
    }
}
