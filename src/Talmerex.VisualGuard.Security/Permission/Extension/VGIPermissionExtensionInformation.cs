namespace Talmerex.VisualGuard.Security.Permission.Extension
{
  using Talmerex.VisualGuard.Security.Common;

  /// <summary>
  /// Represents the information associated to a permission extension
  /// </summary>
  public interface VGIPermissionExtensionInformation : VGINamedInformation, System.ICloneable
  {
    /// <summary>
    /// Gets the type of the extension
    /// </summary>
    string Type { get; }

    /// <summary>
    /// Validates the extension
    /// </summary>
    void Validate();

    /// <summary>
    /// Gets the restriction mode of the permission extension
    /// </summary>
    VGPermissionExtensionMode Mode { get; }
  }
}
