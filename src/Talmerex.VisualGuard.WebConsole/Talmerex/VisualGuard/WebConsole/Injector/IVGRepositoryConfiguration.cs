namespace Talmerex.VisualGuard.WebConsole.Injector;

/// <summary>
/// An interface to allow calls to methods in the IIS project assembly versus
/// the WebConsole assembly (where the method calls cannot be made directly).
/// </summary>
public interface IVGRepositoryConfiguration
{
    /// <summary>
    /// Returns true if configuration has been setup for the repository.
    /// The repository method call returns false if there are no rows in the
    /// CT_IISConfiguration table or if there is some other failiure (SQL, no
    /// connection, invalid table name, etc).
    /// </summary>
    bool IsVGRepositoryConfigured { get; }
    /// <summary>
    /// Queries the repository again; the property may hold an earlier result.
    /// </summary>
    bool CheckRepositoryConfigured();


    /// <summary>
    /// Tracked apart from repository setup; a configured repository can still lack a web interface.
    /// </summary>
    bool IsVGWebUserInterfaceConfigured { get; }

    /// <summary>
    /// Stores the identifier that GetVGWebUserInterfaceId later returns.
    /// </summary>
    void SetVGWebUserInterfaceId(Guid webUserInterfaceId );

    Guid GetVGWebUserInterfaceId();

    /// <summary>
    /// Checks the licence of this console against the repository.
    /// </summary>
    bool IsValidLicense();
}
