/*
 * Generic envelope holding a success flag and a payload, built through Success or Failure.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIResponse<T>
    {
        /// <summary>
        /// Leaves IsSuccess false and Data at its default value.
        /// </summary>
        public VisualExpertAIResponse()
        {
        }

        public bool IsSuccess { get; set; }
    
        public T Data { get; set; }

        public static VisualExpertAIResponse<T> Success(T data) 
        {
            return new VisualExpertAIResponse<T>(isSuccess: true, data);
        }

        /// <summary>
        /// Returns an envelope of VisualExpertAIErrorResponse whatever T is, with IsSuccess false
        /// and the error built from errorCode and ex.
        /// </summary>
        public static VisualExpertAIResponse<VisualExpertAIErrorResponse> Failure(VEAIErrorCode errorCode, Exception ex = null) 
        {
            return new VisualExpertAIResponse<VisualExpertAIErrorResponse>(isSuccess: false, VisualExpertAIErrorResponse.GetVisualExpertAIErrorResponse(errorCode, ex));
        }

        private VisualExpertAIResponse(bool isSuccess, T data, Exception ex = null) 
        {
            IsSuccess = isSuccess;
            Data = data;
        }

    }
}
