namespace Talmerex.VisualGuard.Security.Permission
{
  using System;

  /// <summary>
  /// IPermissionSetCache Interface
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public interface VGIPermissionSetCache
  {
    #region IPermissionSetCache Members

    /// <summary>
    /// Gets a cached permission set
    /// </summary>
    /// <param name="permissionSetId">The id of the permission set</param>
    /// <returns>The permission set, or null if it's not found</returns>
    VGIPermissionSetInformation this[System.Guid permissionSetId]
    {
      // Lookup by permission set id returns null when the id is not cached, so callers must test
      // for null rather than expect an exception. Insert and Remove work on the same id, and
      // Remove also returns null when nothing was cached.
      get;
    }

    /// <summary>
    /// Inserts a cached permission set
    /// </summary>
    /// <param name="permissionSet">The permission set to insert</param>
    void Insert(VGIPermissionSetInformation permissionSet);

    /// <summary>
    /// Removes a cached permission set
    /// </summary>
    /// <param name="permissionSetId">The id of the permission set</param>
    /// <returns>The removed permission set, or null if it's not found</returns>
    VGIPermissionSetInformation Remove(System.Guid permissionSetId);
    #endregion
  }
}
