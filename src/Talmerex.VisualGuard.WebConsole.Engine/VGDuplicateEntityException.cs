using System;

namespace Talmerex.VisualGuard.WebConsole.Engine;

/// <summary>
/// Visual Guard Web Console Duplicate Entity Exceptions
/// </summary>
public class VGDuplicateEntityException : Exception
{
    /// <summary>
    /// Create a new instance of VGDuplicateEntityException 
    /// </summary>
    /// <param name="message">A message that describes the error</param>
    /// <param name="innerException">The exception that is the cause of the current exception</param>
    public VGDuplicateEntityException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Create a new instance of VGDuplicateEntityException 
    /// </summary>
    /// <param name="message">A message that describes the error</param>
    public VGDuplicateEntityException(string message) : base(message)
    {
    }
}
