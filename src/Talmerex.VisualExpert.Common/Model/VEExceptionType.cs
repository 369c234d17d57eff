namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// List the type of available exception.
/// </summary>
public enum VEExceptionType
{
    /// <summary>
    /// Consider the call to the method to OpenSheet as an exception.
    /// </summary>
    OpenWindow,

    /// <summary>
    /// Consider the call to the method SetDataObject as an exception.
    /// </summary>
    SetDataobject,

    /// <summary>
    /// Consider the call to the method ShowMessage as an exception.
    /// </summary>
    ShowMessage
}
