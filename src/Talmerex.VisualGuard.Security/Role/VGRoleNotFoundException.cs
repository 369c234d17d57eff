/*
 * Exception for a role that could not be found, carrying a message and an optional inner
 * exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Raised when role is not found
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGRoleNotFoundException : Exception
    {
        public VGRoleNotFoundException( string errorMessage )
            : this( errorMessage, null )
        {

        }

        public VGRoleNotFoundException( string errorMessage, System.Exception innerException )
            : base( errorMessage, innerException )
        {

        }

        /// <summary>
        /// Rebuilds the exception from serialization data, as the base Exception constructor does.
        /// </summary>
        public VGRoleNotFoundException( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            : base( info, context )
        {
        }
    }
}
