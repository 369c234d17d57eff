namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
  /// <summary>
  /// CSharp modifiers
  /// </summary>
  public enum Modifiers
  {
    /// <summary>
    /// No modifier
    /// </summary>
    None = 0x0,

    /// <summary>
    /// The item is private.
    /// </summary>
    Private = 0x1,

    /// <summary>
    /// The item is internal
    /// </summary>
    Internal = 0x2,

    /// <summary>
    /// The item is protected
    /// </summary>
    Protected = 0x4,

    /// <summary>
    /// The item is public
    /// </summary>
    Public = 0x8,

    /// <summary>
    /// The item is virtual
    /// </summary>
    Virtual = 0b0000_0000_0000_0010_0000,

    /// <summary>
    /// The item is abstract
    /// </summary>
    Abstract = 0b0000_0000_0000_0001_0000,

    /// <summary>
    /// The item is sealed
    /// </summary>
    Sealed = 0b0000_0000_0000_0100_0000,

    /// <summary>
    /// The item is static.
    /// </summary>
    Static = 0b0000_0000_0000_1000_0000,

    /// <summary>
    /// The item is override.
    /// </summary>
    Override = 0b0000_0000_0001_0000_0000,

    /// <summary>
    /// The item is readonly.
    /// </summary>  
    Readonly = 0b0000_0000_0010_0000_0000,

    /// <summary>
    /// The item is const
    /// </summary>
    Const = 0b0000_0000_0100_0000_0000,

    /// <summary>
    /// The item is new
    /// </summary>
    New = 0b0000_0000_1000_0000_0000,

    /// <summary>
    /// The item is partial
    /// </summary>
    Partial = 0b0000_0001_0000_0000_0000,

    /// <summary>
    /// The item is extern
    /// </summary>
    Extern = 0b0000_0010_0000_0000_0000,

    /// <summary>
    /// The item is volatile
    /// </summary>
    Volatile = 0b0000_0100_0000_0000_0000,

    /// <summary>
    /// The item is unsafe
    /// </summary>
    Unsafe = 0b0000_1000_0000_0000_0000,

    /// <summary>
    /// The item is async
    /// </summary>
    Async = 0b0001_0000_0000_0000_0000,

    /// <summary>
    /// All modifiers relative to item visibility
    /// </summary>
    VisibilityMask = 0x0000000F,
    
    /// <summary>
    /// All Modifiers are valid
    /// </summary>
    Any = unchecked((int)0b1000_0000_0000_0000_0000_0000_0000_0000),
  }
}
