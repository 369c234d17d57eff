namespace Talmerex.VisualGuard.Security.Repository
{
  /// <summary>
  /// VGEntityStorage class
  /// </summary>
  [System.Serializable]
  public enum VGEntityStorage
  {
    /// <summary>
    /// Undefine
    /// </summary>
    Undefine = 0,

    /// <summary>
    /// Adfs
    /// </summary>
    Adfs = 1,

    /// <summary>
    /// Application
    /// </summary>
    Application = 2,

    /// <summary>
    /// Credential
    /// </summary>
    Credential = 3,

    /// <summary>
    /// Domain
    /// </summary>
    Domain = 4,

    /// <summary>
    /// Folder
    /// </summary>
    Folder = 5,

    /// <summary>
    /// Group
    /// </summary>
    Group = 6,

    /// <summary>
    /// Log
    /// </summary>
    Log = 7,

    /// <summary>
    /// Module
    /// </summary>
    Module = 8,

    /// <summary>
    /// Permission
    /// </summary>
    Permission = 9,

    /// <summary>
    /// Permission Set
    /// </summary>
    PermissionSet = 10,

    /// <summary>
    /// Role
    /// </summary>
    Role = 11,

    /// <summary>
    /// Token
    /// </summary>
    Token = 12,

    /// <summary>
    /// User
    /// </summary>
    User = 13,

    /// <summary>
    /// VGWebPortal
    /// </summary>
    Webportal,

    /// <summary>
    /// VGWebUserInterface
    /// </summary>
    WebUserInterface,

    /// <summary>
    /// VGRepositoryAbstract
    /// </summary>
    Repository,

    /// <summary>
    /// VGIProfileAttributeInformation
    /// </summary>
    ProfileAttribute,

    /// <summary>
    /// Module information
    /// </summary>
    ModuleInformation,

    /// <summary>
    /// Role profile attribute
    /// </summary>
    RoleProfileAttribute,

    /// <summary>
    /// Group profile attribute
    /// </summary>
    GroupProfileAttribute,

    /// <summary>
    /// VGSmtpServerInformation
    /// </summary>
    Smtp,

    /// <summary>
    /// VGWorkflowRepository
    /// </summary>
    WorkflowProcess,

    /// <summary>
    /// VGIdentityServer
    /// </summary>
    IdentityServers,

    /// <summary>
    /// VGIdentityClient
    /// </summary>
    IdentityClients,

    /// <summary>
    /// Authentication options
    /// </summary>
    AuthenticationOptions,

    /// <summary>
    /// VGMFaSecret
    /// </summary>
    MFA,

    /// <summary>
    /// DistributedTransient
    /// </summary>
    DistributedTransient = 30,

    /// <summary>
    /// Workflow (the workflow settings apart from the processes)
    /// </summary>
    Workflow = 31
  }
}
