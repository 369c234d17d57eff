/*
 * An exception for an unauthorized anonymous user. It offers message and inner-exception
 * constructors, plus the serialization constructor that formatter-based serialization needs to
 * rebuild it.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security
{

    [Serializable]
    public class VGUnauthorizedAnonymousUserException : Exception
    {
        public VGUnauthorizedAnonymousUserException(string errorMessage)
            : this(errorMessage, null) {
        }

        public VGUnauthorizedAnonymousUserException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException) {
        }

        public VGUnauthorizedAnonymousUserException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

    }
}
