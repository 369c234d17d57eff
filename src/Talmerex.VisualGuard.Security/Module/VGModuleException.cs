/*
 * Carries a VGModuleErrorStatus with a module error and keeps it across serialization.
 * GetObjectData adds it as an int under the "ErrorStatus" key, and the protected constructor reads
 * it back from that key.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Error of a module (configuration refused, creation refused ...), with its status.
    /// </summary>
    [Serializable]
    public class VGModuleException : Exception
    {
        public VGModuleException(VGModuleErrorStatus errorStatus, string message)
            : this(errorStatus, message, null)
        {
        }

        public VGModuleException(VGModuleErrorStatus errorStatus, string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorStatus = errorStatus;
        }

        protected VGModuleException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key and the int cast must match GetObjectData. A stream without the key makes
            // GetInt32 throw.
            ErrorStatus = (VGModuleErrorStatus)info.GetInt32("ErrorStatus");
        }

        public VGModuleErrorStatus ErrorStatus { get; private set; }

#pragma warning disable SYSLIB0051
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorStatus", (int)ErrorStatus);
        }
#pragma warning restore SYSLIB0051
    }
}
