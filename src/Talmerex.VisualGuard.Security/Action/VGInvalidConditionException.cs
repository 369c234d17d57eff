using System;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// This exception is thrown when a condition is invalid.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Serializable()]
  public class VGInvalidConditionException : Exception
  {

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="errorMessage">Error message</param>
    public VGInvalidConditionException(string errorMessage)
        : this(errorMessage, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the VGInvalidConditionException class
    /// with a specified error message and a reference to the inner exception that
    /// is the cause of this exception.
    /// </summary>
    /// <param name="errorMessage">The error message explaining the reason for this exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
    public VGInvalidConditionException(string errorMessage, Exception innerException)
        : base(errorMessage, innerException)
    {
    }


    /// <summary>
    /// Initializes a new instance of the VGInvalidConditionException class with an specified serialized object and contextual informations.
    /// </summary>
    /// <param name="info">The object containing serialized data.</param>
    /// <param name="context">The source and destination of the data.</param>
    public VGInvalidConditionException(SerializationInfo info, StreamingContext context)

        : base(info, context)
    {
    }


  }
}
