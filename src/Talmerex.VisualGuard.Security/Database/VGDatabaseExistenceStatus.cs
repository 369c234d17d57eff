/*
 * Database existence states with implicit values 0 to 3 in declared order; DatabaseNotCreated is
 * 0, the default.
 */
namespace Talmerex.VisualGuard.Security.Database
{
    using System.ComponentModel;

    /// <summary>
    /// Represents the database existence status.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGDatabaseExistenceStatus
    {
        DatabaseNotCreated,
        DatabaseCreatedWithoutData,
        DatabaseCreatedWithData,
        DatabasePartiallyCreated
    };
}
