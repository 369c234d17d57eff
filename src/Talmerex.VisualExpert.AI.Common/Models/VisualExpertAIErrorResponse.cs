/*
 * Error payload holding a code name and a message text.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIErrorResponse
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Without an exception the message depends on the code: INTERNAL_ERROR and
        /// INSUFFICIENT_CREDIT have fixed texts, and every other code gets an empty string. With an
        /// exception, ex.ToString() is used, which includes the type, message and stack trace.
        /// ErrorCode is stored as the enum member name.
        /// </summary>
        public static VisualExpertAIErrorResponse GetVisualExpertAIErrorResponse(VEAIErrorCode errorCode, Exception ex = null) 
        {
            var errorMessage = string.Empty;
            if (ex == null) 
            {
                errorMessage = errorCode switch
                {
                    VEAIErrorCode.INTERNAL_ERROR => "Internal server error!",
                    VEAIErrorCode.INSUFFICIENT_CREDIT => "Do not have sufficient credit to process your request.",
                    _ => ""
                };
            }
            else 
            {
                errorMessage = ex.ToString();
            }

            return new VisualExpertAIErrorResponse()
            {
                ErrorCode = errorCode.ToString(),
                ErrorMessage = errorMessage
            };
        }

    }
}
