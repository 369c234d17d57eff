namespace Talmerex.VisualGuard.Security.Permission
{
  using System;
  using Talmerex.VisualGuard.Security.Common;

  /// <summary>
  /// VGIPermissionSetInformation interface
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public interface VGIPermissionSetInformation : VGIPermissionSet, VGINamedInformation, VGISupportVersioning
  {
    #region VGIPermissionSetInformation Members

    /// <summary>
    /// Indicates whether the permission set contains the specified target permission.
    /// </summary>
    /// <param name="id">The id of the target permission. </param>
    /// <param name="searchSubPermissionSet">Indicates the method has to search for the permission into the sub permission sets.</param>
    /// <returns>
    /// True if the permission set contains the specified permission, like that of any its sub permissions set if searchSubPermissionSet is true.
    /// </returns>
    bool ContainsPermission(System.Guid id, bool searchSubPermissionSet);

    /// <summary>
    /// Indicates whether the permission set contains the specified target permission.
    /// </summary>
    /// <param name="name">The name of target permission. </param>
    /// <param name="searchSubPermissionSet">Indicates the method has to search for the permission into the sub permission sets.</param>
    /// <returns>
    /// True if the permission set contains the specified permission, like that of any its sub permissions set if searchSubPermissionSet is true.
    /// </returns>
    bool ContainsPermission(string name, bool searchSubPermissionSet);

    /// <summary>
    /// Indicates whether the permission set contains another permission set
    /// </summary>
    /// <param name="permissionSet">The permission set</param>
    /// <param name="searchSubPermissionSet">Indicates the method has to search for the permission into the sub permission sets.</param>
    /// <returns>True if the permission set contains the specified permission.</returns>
    /// <exception cref="ArgumentNullException">The permissionSet argument is null.</exception>
    bool ContainsPermissionSet(VGIPermissionSet permissionSet, bool searchSubPermissionSet);
    #endregion

    /// <summary>
    /// Gets or sets the Description property.
    /// Gets or sets the Description property.
    /// </summary>
    string Description { get; set; }

    /// <summary>
    ///  Gets the Application property.
    /// Gets the Application property.
    /// </summary>
    System.Guid Application { get; }

    /// <summary>
    /// Gets or sets the CanBeGrantedToRole property.
    /// Gets or sets the CanBeGrantedToRole property.
    /// </summary>
    bool CanBeGrantedToRole { get; set; }

    /// <summary>
    /// Gets or sets the GrantedPermissions property.
    /// Gets or sets the GrantedPermissions property.
    /// </summary>
    VGIGrantedPermission[] GrantedPermissions { get; set; }

    /// <summary>
    /// Gets or sets the GrantedPermissionSets property.
    /// Gets or sets the GrantedPermissionSets property.
    /// </summary>
    VGIPermissionSetInformation[] GrantedPermissionSets { get; set; }

    /// <summary>
    /// Gets or sets the GUID object.
    /// </summary>
    /// <value>
    /// The object id representing this entity in the repository.
    /// </value>
    System.Guid Id { get; }

    /// <summary>
    /// Creates a new object that is a copy of the current instance with a different <see cref="VGINamedInformation.Id"/>.
    /// </summary>
    /// <returns>
    /// The new object that is a copy of this instance with a new id.
    /// </returns>
    VGIPermissionSetInformation Duplicate();

    /// <summary>
    /// Gets and caches all the permission sets granted from this permission set (self included)
    /// </summary>
    /// <returns>The permission sets granted</returns>
    VGIPermissionSet[] GetAllPermissionSets();
  }
}
