/*
 * Exception for a principal that cannot be found; each constructor forwards to Exception, the
 * message-only one with a null inner exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Talmerex.VisualGuard.Security.Role
{
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class VGPrincipalNotFoundException : Exception
  {
    public VGPrincipalNotFoundException(string errorMessage) : this(errorMessage, null) { }
    public VGPrincipalNotFoundException(string errorMessage, Exception innerException) : base(errorMessage, innerException) { }
    public VGPrincipalNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }

}
