namespace Talmerex.VisualGuard.WebConsole;

/// <summary>
/// GridView state to deacal with VGMessages.
/// </summary>
public enum GridViewHtmlValueEnum
{
    /// <summary>
    /// Default color for the GriedView ValueField.
    /// </summary>
    Default, 

    /// <summary>
    /// Success color for the GriedView ValueField.
    /// 
    /// </summary>
    Success, 

    /// <summary>
    /// Error color for the GriedView ValueField.
    /// </summary>
    Error
}
