/*
 * Exception that carries an ExceptionType together with a message that the caller supplies or that
 * is looked up as a resource.
 */
using System;
using Talmerex.VisualExpert.Engine.API.Helper;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    public class VECustomException : Exception
    {
        public VECustomException(string message, ExceptionType exceptionType = ExceptionType.Generic) : base(message)
        {
            ExceptionType = exceptionType;
        }

        /// <summary>
        /// With no resource name, the key is built from the enum name, so ExceptionType.Generic
        /// looks up VEE_Exception_Generic.
        /// </summary>
        public VECustomException(ExceptionType exceptionType, string resourceName = null)
            : base(VEResourceManagerHelper.GetResourceValue(resourceName ?? $"VEE_Exception_{exceptionType}"))
        {
            ExceptionType = exceptionType;
        }

        public ExceptionType ExceptionType { get; set; }
    }
}
