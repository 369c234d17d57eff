namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
  /// <summary>
  /// Page Size Enum.
  /// </summary>
  public enum PageSize
  {
    /// <summary>
    /// A4.
    /// </summary>
    A4,

    /// <summary>
    /// Letter.
    /// </summary>
    LETTER
  }
}
