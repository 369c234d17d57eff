namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
  using System;

  /// <summary>
  /// Visual Guard Documentation Items.
  /// </summary>
  [Flags]
  public enum VGDocumentationItem
  {
    /// <summary>
    /// No Option.
    /// </summary>
    None = 0,
    /// <summary>
    /// Application Details.
    /// </summary>
    ApplicationDetails = 1,
    /// <summary>
    /// VG Console Application
    /// </summary>
    VGConsoleApplication = 2,
    /// <summary>
    /// Application Roles.
    /// </summary>
    ApplicationRoles = 4,
    /// <summary>
    /// Permissions.
    /// </summary>
    Permissions = 8,
    /// <summary>
    /// Actions.
    /// </summary>
    SecurityActions = 16,
    /// <summary>
    /// Permission Sets.
    /// </summary>
    PermissionSets = 32,
    /// <summary>
    /// Users.
    /// </summary>
    Users = 64,
    /// <summary>
    /// Shared Roles.
    /// </summary>
    SharedRoles = 128,
    /// <summary>
    /// Groups.
    /// </summary>
    Groups = 256,
    /// <summary>
    /// Repository Details.
    /// </summary>
    RepositoryDetails = 512,
    /// <summary>
    /// Modules.
    /// </summary>
    Modules = 1024,
    /// <summary>
    /// User Profile Attributes
    /// </summary>
    UserProfileAttributes = 2048,
    /// <summary>
    /// User Profile Values
    /// </summary>
    UserProfileValues = 4096,
    /// <summary>
    /// Group Profile Attributes
    /// </summary>
    GroupProfileAttributes = 8192,
    /// <summary>
    /// Roles Profile Attributes
    /// </summary>
    RoleProfileAttributes = 16384,
    /// <summary>
    /// Role Profile Values
    /// </summary>
    RoleProfileValues = 32768,
    /// <summary>
    /// Group Profile Values
    /// </summary>
    GroupProfileValues = 65536
  }
}
