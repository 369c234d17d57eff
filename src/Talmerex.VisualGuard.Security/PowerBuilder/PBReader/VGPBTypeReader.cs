namespace Talmerex.VisualGuard.Security.PowerBuilder.PBReader
{
  using Talmerex.VisualGuard.Security.Permission.Extension;

  /// <summary>
  /// Represents a PowerBuilder Type.
  /// </summary>
  public enum VGPBTypeReader
  {
    /// <summary>
    /// PowerBuilder object Error
    /// </summary>
    ERROR = 0,

    /// <summary>
    /// PowerBuilder object DataWindow
    /// </summary>
    DATAWINDOW = 1,

    /// <summary>
    /// PowerBuilder object Function
    /// </summary>
    FUNCTION,

    /// <summary>
    /// PowerBuilder object Menu
    /// </summary>
    MENU,

    /// <summary>
    /// PowerBuilder object Query
    /// </summary>
    QUERY,

    /// <summary>
    /// PowerBuilder object Structure
    /// </summary>
    STRUCTURE,

    /// <summary>
    /// PowerBuilder object User Object
    /// </summary>
    USEROBJECT,

    /// <summary>
    /// PowerBuilder object Window
    /// </summary>
    WINDOW,

    /// <summary>
    /// PowerBuilder object Pipeline
    /// </summary>
    PIPELINE,

    /// <summary>
    /// PowerBuilder object Project
    /// </summary>
    PROJECT,

    /// <summary>
    /// PowerBuilder Library
    /// </summary>
    PBL,

    /// <summary>
    /// PowerBuilder object Application
    /// </summary>
    APPLICATION,

    /// <summary>
    /// PowerBuilder source
    /// </summary>
    SOURCE = -100,

    /// <summary>
    /// PowerBuilder internal type
    /// </summary>
    INTERNAL = -101,

    /// <summary>
    /// Unknown object
    /// </summary>
    UNKNOWN = -102
  }
}
