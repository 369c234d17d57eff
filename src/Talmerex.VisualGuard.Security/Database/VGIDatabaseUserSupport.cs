namespace Talmerex.VisualGuard.Security.Database
{
    using System.ComponentModel;

    /// <summary>
    /// Represents the API that needs to be implemented for
    /// database user support.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIDatabaseUserSupport
    {
        /// <summary>
        /// Returns an array of users.
        /// </summary>
        VGDBUser[] GetUsersFromDatabase();

        /// <summary>
        /// Checks a single name.
        /// </summary>
        bool IsValidDatabaseUser(string name);
    }
}
