using Talmerex.VisualGuard.Security.Membership;
namespace Talmerex.VisualGuard.Security.Permission
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using Talmerex.VisualGuard.Security.Common;
  using Talmerex.VisualGuard.Security.Permission.Extension;

  /// <summary>
  /// VGIPermissionInformation interface
  /// </summary>
  [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Need to be able to update Extensions")]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public interface VGIPermissionInformation : VGINamedInformation, VGIPermission, ICloneable, VGISupportVersioning
  {
    /// <summary>
    /// Gets or sets the Actions property.
    /// Gets or sets the Actions property.
    /// </summary>
    VGIGrantedAction[] Actions { get; set; }

    /// <summary>
    /// Gets or sets the Attributes property.
    /// Gets or sets the Attributes property.
    /// </summary>
    VGPermissionAttributeCollection Attributes { get; set; }

    /// <summary>
    /// Gets or sets the FullName property.
    /// Gets or sets the FullName property.
    /// </summary>
    string FullName { get; set; }

    /// <summary>
    /// Gets or sets the FullName hash code
    /// </summary>
    int FullNameHashCode { get; }

    /// <summary>
    /// Gets or sets the Name property.
    /// Gets or sets the Name property.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the GUID object.
    /// </summary>
    /// <value>
    /// The object id representing this entity in the repository.
    /// </value>
    System.Guid Id { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the original item this element has been derived from when duplicating these items.
    /// </summary>
    /// <value>
    /// The unique identifier that represents the original item this element has been derived from, or <see cref="Guid.Empty"/> if this object does not represent a recorded duplication of another item.
    /// </value>
    Guid OriginalId { get; }

    /// <summary>
    ///  Gets or sets the Description property.
    /// Gets or sets the Description property.
    /// </summary>
    string Description { get; set; }

    /// <summary>
    ///  Gets the Application property.
    /// Gets the Application property.
    /// </summary>
    System.Guid Application { get; }

    /// <summary>
    /// Gets or sets the Folder property.
    /// Gets or sets the Folder property.
    /// </summary>
    System.Guid Folder { get; set; }

    /// <summary>
    /// Creates a new object that is a copy of the current instance with a different <see cref="Id"/>.
    /// </summary>
    /// <returns>
    /// The new object that is a copy of this instance with a new id.
    /// </returns>
    VGIPermissionInformation Duplicate();

    #region VGIPermissionInformation Members

    /// <summary>
    /// Creates a new object that is a copy of the current instance with Id set to empty.
    /// </summary>
    /// <returns>
    /// A new object that is a copy of this instance.
    /// </returns>
    VGIPermissionInformation Clone();
    #endregion

    /// <summary>
    /// Gets the permission extensions attached to this permission
    /// </summary>
    List<VGIPermissionExtensionInformation> Extensions { get; }
  }
}
